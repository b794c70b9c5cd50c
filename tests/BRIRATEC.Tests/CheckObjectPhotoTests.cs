/*
 * Checks that a photo set on the party editor's photo control and saved under a party ID is stored
 * with the current user's code as its creator. It also checks that a control built from the stored
 * row's ID loads an image of the same pixel size.
 */
using System;
using System.Drawing;
using BRIRATEC.CheckObjectManage;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>The photo control of the party editor.</summary>
    public class CheckObjectPhotoTests : TestDatabase
    {
        [Fact]
        public void PhotoSavedByTheControlLoadsBackAsTheSameImage()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            Bitmap bitmap = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Red);
            }
            BRIRATEC.CheckObjectManage.CheckObjectPhoto control = new BRIRATEC.CheckObjectManage.CheckObjectPhoto();
            control.Image = bitmap;

            control.SavePhoto("OBJ1");

            // Both namespaces define CheckObjectPhoto, so the control and the stored model are
            // named in full; the row is found by its CheckObjectID column.
            NYZFModel.CheckObjectPhoto stored = NHDBHelper.GetAll<NYZFModel.CheckObjectPhoto>("CheckObjectID", "OBJ1")[0];
            Assert.Equal("u01", stored.CreatedBy);
            Image loaded = new BRIRATEC.CheckObjectManage.CheckObjectPhoto(stored.ID).Image;
            Assert.Equal(new Size(40, 30), loaded.Size);
        }
    }
}
