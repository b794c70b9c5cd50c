using System.Drawing;

namespace BRIRATEC.Properties
{
    /// <summary>
    /// The program's images. The art is not in the tree: each image the code reads is a blank
    /// placeholder of the size it is shown at.
    /// </summary>
    internal static class Resources
    {
        internal static Image ok
        {
            get { return new Bitmap(93, 39); }
        }

        internal static Image Delete
        {
            get { return new Bitmap(135, 129); }
        }

        internal static Image SKt42y9c63t()
        {
            return new Bitmap(93, 39);
        }

        internal static Image zff42Prnp6L()
        {
            return new Bitmap(800, 500);
        }
    }
}
