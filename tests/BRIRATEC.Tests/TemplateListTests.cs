/*
 * Drives the template list window by calling its private handlers through reflection, while a
 * WinForms timer answers each modal dialog those handlers open, because a modal loop holds the
 * test's thread until the dialog closes. The first test creates a template through the
 * new-template dialog, lists it under its tree leaf, edits and saves it in the writer, exports it
 * to a .bct file, imports it back as a second row and then resaves its details as another user.
 * The second test seeds two templates and checks that delete removes only the focused one, from
 * the database and from the grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRIRATEC.Public;
using BRIRATEC.Template;
using DCSoft.Writer.Controls;
using DevExpress.XtraGrid;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>Document templates (BRIRATEC.Template.XZCFTemplateListForm): new, edit in the writer, save, export, import, delete.</summary>
    public class TemplateListTests : TestDatabase
    {
        /// <summary>
        /// Unlike Field, this looks the field up on a given type, so a private field declared on a
        /// base class such as FileDialog can be read from an instance of a derived dialog.
        /// </summary>
        private static T Private<T>(object owner, Type type, string name)
        {
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Answers the dialogs the jobs show: the new-template form, the field dialog, the folder and file pickers, message boxes.</summary>
        private static Timer AnswerDialogs(string folder, string file)
        {
            // The timer ticks inside whichever modal loop is running, so each tick fills in and
            // confirms the dialogs open at that moment.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The list is copied because confirming or closing a form changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is XZCFNewTemplateForm)
                    {
                        // The category and document typed here come back as WSFL and WSMC, and the
                        // document name also becomes MBMC, as the first test checks.
                        Field<ComboBox>(f, "cmbLX").Text = "分组1";
                        Field<ComboBox>(f, "cmbWS").Text = "分组1-1";
                        Field<TextBox>(f, "txtBZ").Text = "备注一";
                        Click(f, "btnSave_Click");
                    }
                    else if (f is InsertTextField)
                    {
                        Field<TextBox>(f, "txtName").Text = "GD";
                        Click(f, "btnOK_Click");
                    }
                    else if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        // Here a common dialog runs as an inner DialogForm, and its private
                        // "owner" field holds the folder or file dialog that opened it.
                        object dialog = Private<object>(f, f.GetType(), "owner");
                        if (dialog is FolderBrowserDialog)
                        {
                            ((FolderBrowserDialog)dialog).SelectedPath = folder;
                            f.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // A file dialog is answered by typing the path into its name box and
                            // pressing its open/save button, so the dialog handles the name
                            // itself.
                            Private<ComboBox>(dialog, typeof(FileDialog), "fileNameComboBox").Text = file;
                            Private<Button>(dialog, typeof(FileDialog), "openSaveButton").PerformClick();
                        }
                    }
                    else
                    {
                        // Any other modal form, such as a message box, is simply closed.
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TemplateIsCreatedEditedSavedExportedAndImported()
        {
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "tester" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "U1", DWID = "D1" };
            string folder = Path.Combine(Path.GetTempPath(), "tmpl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string exported = Path.Combine(folder, "分组1-1.bct");
            using (Timer timer = AnswerDialogs(folder, exported))
            using (XZCFTemplateListForm form = new XZCFTemplateListForm())
            {
                form.Show();

                // New: the dialog files the template under the category and document picked.
                Call(form, "OpenNewTemplate", form, null);
                // Single also asserts that the new-template dialog stored exactly one row.
                NYZFModel.Template created = NHDBHelper.GetAll<NYZFModel.Template>().Single();
                Assert.Equal(new[] { "分组1", "分组1-1", "分组1-1", "备注一", "U1", "u01", "tester" },
                    new[] { created.WSFL, created.WSMC, created.MBMC, created.BZ, created.DWID, created.CreatedBy, created.CreatedByName });
                // A new template starts at version 1, the save from the writer raises it to 2, and
                // the imported copy is stored at 0.
                Assert.Equal(1, created.Version);

                // The tree's leaf lists it.
                TreeNode leaf = Field<TreeView>(form, "treeView").Nodes[0].Nodes[0];
                // The first leaf under the first category is 分组1-1 under 分组1, as it is the only
                // category and document stored.
                Call(form, "OnCategoryNodeClick", form, new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(created.ID, ((System.Collections.Generic.IList<NYZFModel.Template>)Field<GridControl>(form, "gridControl").DataSource).Single().ID);

                // Edit: the writer opens on it; text and a named field are added and saved.
                Call(form, "EditTemplate", form, null);
                // The editor opens without a modal loop, so it is found among the open forms by
                // its type name instead of being answered by the timer.
                Form editor = Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == "TemplateEditing.TemplateEditorForm");
                Assert.EndsWith(" - 分组1-分组1-1-分组1-1", editor.Text);
                WriterControl writer = Field<WriterControl>(editor, "WriterControl");
                writer.Text = "抽样单正文";
                Click(editor, "btnInsertField1_Click");
                Click(editor, "btnSave_Click");
                editor.Close();
                NYZFModel.Template saved = NHDBHelper.FindById<NYZFModel.Template>(created.ID);
                // MBText holds the writer's document as Base64 of UTF-8 XML; decoding it shows the
                // typed text and the input field named GD, which the timer entered in
                // InsertTextField.
                string xml = Encoding.UTF8.GetString(Convert.FromBase64String(saved.MBText));
                Assert.Contains("抽样单正文", xml);
                Assert.Contains("<InputField Name=\"GD\"", xml);
                Assert.Equal(2, saved.Version);
                Assert.False(string.IsNullOrEmpty(saved.HostIP));

                // Export writes the row to <folder>\<MBMC>.bct; import stores it again as a new template.
                Call(form, "OnCategoryNodeClick", form, new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 1, 0, 0));
                Call(form, "ExportTemplate", form, null);
                Assert.True(File.Exists(exported));
                Call(form, "ImportTemplate", form, null);
                // Import reads the file the export wrote at exported, which both pickers were
                // given, and stores a row with the same text and creator.
                NYZFModel.Template imported = NHDBHelper.GetAll<NYZFModel.Template>().Single(t => t.ID != created.ID);
                Assert.Equal(new[] { "分组1", "分组1-1", saved.MBText, "u01", "tester" },
                    new[] { imported.WSFL, imported.WSMC, imported.MBText, imported.CreatedBy, imported.CreatedByName });
                Assert.Equal(0, imported.Version);

                // A saved template reopens in the editor with its text.
                Call(form, "EditTemplate", form, null);
                editor = Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == "TemplateEditing.TemplateEditorForm");
                Assert.Contains("抽样单正文", Field<WriterControl>(editor, "WriterControl").Text);
                timer.Stop();
            }
            Directory.Delete(folder, true);

            // Its details saved again by another user keep the creator.
            SysPublicObj.CurrentUser = new User { Code = "u02", UserName = "editor" };
            // First may return either row, but both were created by u01 "tester", so the creator
            // check below holds either way.
            string id = NHDBHelper.GetAll<NYZFModel.Template>().First().ID;
            using (XZCFNewTemplateForm details = new XZCFNewTemplateForm(id))
            {
                Click(details, "btnSave_Click");
            }
            NYZFModel.Template resaved = NHDBHelper.FindById<NYZFModel.Template>(id);
            Assert.Equal(new[] { "u01", "tester", "editor" }, new[] { resaved.CreatedBy, resaved.CreatedByName, resaved.ModifiedByName });
        }

        [Fact]
        public void DeleteRemovesTheFocusedTemplateAndRelistsItsCategory()
        {
            // Both rows share one category and document, so the leaf lists both and the grid
            // focuses one of them.
            NYZFModel.Template first = NHDBHelper.SaveOrUpdate(new NYZFModel.Template { WSFL = "分组1", WSMC = "分组1-1", MBMC = "一" });
            NYZFModel.Template second = NHDBHelper.SaveOrUpdate(new NYZFModel.Template { WSFL = "分组1", WSMC = "分组1-1", MBMC = "二" });
            using (Timer timer = new Timer { Interval = 100 })
            using (XZCFTemplateListForm form = new XZCFTemplateListForm())
            {
                timer.Tick += delegate
                {
                    // Only message boxes are answered, each with OK, so a delete prompt is
                    // accepted.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                form.Show();
                TreeNode leaf = Field<TreeView>(form, "treeView").Nodes[0].Nodes[0];
                Call(form, "OnCategoryNodeClick", form, new TreeNodeMouseClickEventArgs(leaf, MouseButtons.Left, 1, 0, 0));
                string focused = ((NYZFModel.Template)Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView").GetFocusedRow()).ID;
                Call(form, "DeleteTemplate", form, null);
                // Grid order decides which row is focused, so the survivor is worked out from it:
                // if first was focused, second is left, and the other way round.
                string left = focused == first.ID ? second.ID : first.ID;
                Assert.Equal(new[] { left }, NHDBHelper.GetAll<NYZFModel.Template>().Select(t => t.ID));
                // The grid's data source holds only the survivor, so the category was relisted
                // after the delete.
                Assert.Equal(new[] { left }, ((System.Collections.Generic.IList<NYZFModel.Template>)Field<GridControl>(form, "gridControl").DataSource).Select(t => t.ID));
            }
        }
    }
}
