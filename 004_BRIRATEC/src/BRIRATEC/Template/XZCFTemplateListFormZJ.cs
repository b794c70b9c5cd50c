/*
 * A window that lists templates in a grid, filtered by the category picked in a tree, and acts on
 * the grid's focused row. Clicking a leaf node queries templates by its WSFL/WSMC pair and binds
 * them to gridControl. The delete and reload handlers refresh the grid with that same pair.
 * Toolbar handlers create, edit, delete or view the focused template. They can also export it to a
 * binary .bct file, or import one through a binder that limits which types may be rebuilt and then
 * store it as a new record with fresh creation fields.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
namespace BRIRATEC.Template
{
    public partial class XZCFTemplateListForm : DevExpress.XtraEditors.XtraForm
    {
        public XZCFTemplateListForm()
        {
            InitializeComponent();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new-template dialog modally. The grid is not refreshed afterwards, so a new
        /// template shows up only after another leaf click or a reload.
        /// </summary>
        private void OpenNewTemplate(object sender, ItemClickEventArgs e)
        {
            XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm();
            xZCFNewTemplateForm.ShowDialog();
        }

        private void EditTemplate(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            // GetFocusedRow yields null when no row is focused, and the is check then fails, so
            // the handler does nothing.
            if (focusedRowObject is NYZFModel.Template)
            {
                TemplateEditing.TemplateEditorForm templateEditorForm = new TemplateEditing.TemplateEditorForm((string)(focusedRowObject as NYZFModel.Template).ID);
                // Show is non-modal, so this handler returns at once and the grid is not reloaded
                // after edits made in the editor.
                templateEditorForm.Show();
            }
        }

        private void DeleteTemplate(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                // Cancelling returns before any database call, so nothing is deleted.
                if (MessageBox.Show("Delete the selected template?", "Confirm", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                NYZFModel.Template template = focusedRowObject as NYZFModel.Template;
                NHDBHelper.Delete<NYZFModel.Template>(template);
                // The deleted object is still in memory, so its WSFL and WSMC can
                // reload the category it belonged to.
                IList<NYZFModel.Template> all = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", template.WSFL,
                    "WSMC", template.WSMC);
                gridControl.DataSource = all;
            }
        }

        private void ReloadTemplateList(object sender, ItemClickEventArgs e)
        {
            // Because the row is held as dynamic, WSFL and WSMC below are resolved at run time on
            // whatever object the grid returned.
            dynamic focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm((string)(focusedRowObject as NYZFModel.Template).ID);
                xZCFNewTemplateForm.ShowDialog();
                // The category values come from the row object read before the dialog opened, not
                // from anything the dialog may have changed.
                IList<NYZFModel.Template> data = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", focusedRowObject.WSFL,
                    "WSMC", focusedRowObject.WSMC);
                gridControl.DataSource = data;
            }
        }

        /// <summary>
        /// Opens the same dialog as the reload handler but leaves the grid as it is afterwards.
        /// </summary>
        private void OpenTemplateDetails(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm((string)(focusedRowObject as NYZFModel.Template).ID);
                xZCFNewTemplateForm.ShowDialog();
            }
        }

        private void ExportTemplate(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any exception in this block, such as an I/O or serialization failure, is caught
                // and its message shown.
                object focusedRowObject = gridView.GetFocusedRow();
                if (focusedRowObject is NYZFModel.Template)
                {
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        string selectedPath = folderBrowserDialog.SelectedPath;
                        // BinaryFormatter serializes the whole object graph reachable from the
                        // row, so every type in it must be serializable.
                        IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The file is named after MBMC. FileMode.Create overwrites an
                        // existing export with the same MBMC in that folder.
                        using (System.IO.Stream serializationStream = new System.IO.FileStream(selectedPath + "\\" + (focusedRowObject as NYZFModel.Template).MBMC + ".bct", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                        {
                            // The whole row object is written, including ID, Version and the
                            // creation fields, which import later resets.
                            formatter.Serialize(serializationStream, focusedRowObject);
                        }
                        MessageBox.Show("ЕМГіГЙЙҰЈЎ");
                    }
                }
            }
            catch (Exception ee)
            {
                // Errors end up as a plain message box, and nothing partly done is undone.
                MessageBox.Show(ee.Message);
            }
        }

        private void ImportTemplate(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The chosen file is read once. The grid is not refreshed after a successful
                // import.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "örҷҫНЖ¬ҰУЄЈәBCT | *.bct";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder must be set before Deserialize so that every type name in the
                    // stream goes through BindToType.
                    formatter.Binder = new TemplateSerializationBinder();
                    using (System.IO.Stream serializationStream = new System.IO.FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        NYZFModel.Template template = (NYZFModel.Template)formatter.Deserialize(serializationStream);
                        // ID and Version come from the exporting database. Clearing them lets the
                        // imported template be stored as a new record rather than matched to an
                        // existing one.
                        template.ID = null;
                        template.Version = 0;
                        // The creation fields are taken from the current user and clock, replacing
                        // those written at export.
                        template.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                        template.CreatedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                        template.CreatedDate = System.DateTime.Now;
                        NHDBHelper.SaveOrUpdate<NYZFModel.Template>(template);
                    }
                    MessageBox.Show("өјИл»іНЖіЙ№ҰЎЈ");
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void CloseForm(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void OnCategoryNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes without children trigger a query, so clicks on category nodes that have
            // children leave the grid unchanged.
            if (e.Node.Nodes == null || e.Node.Nodes.Count == 0)
            {
                // A leaf's parent node Name is used as WSFL and the leaf's Text as
                // WSMC. The delete and reload handlers refilter the grid with this same
                // pair.
                IList<NYZFModel.Template> all = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", e.Node.Parent.Name,
                    "WSMC", e.Node.Text);
                gridControl.DataSource = all;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Releases the designer-created components before the base form disposes itself.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves each type name found in a .bct stream, and throws SerializationException for
        /// any type that IsAllowed rejects, which stops the whole deserialization.
        /// </summary>
        private sealed class TemplateSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, an unresolvable name gives null and is rejected the
                // same way as a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Checks recursively: an array is judged by its element type, and a generic type needs
            /// every argument allowed before its definition is checked. For example,
            /// List&lt;string&gt; passes because string passes and List&lt;&gt; is in the core
            /// library's System.Collections.Generic namespace. Dictionary&lt;string, Action&gt;
            /// fails because Action is in the System namespace and is not primitive.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Any type from the model assembly is accepted except delegate types.
                if (type.Assembly == typeof(NYZFModel.Template).Assembly)
                {
                    return !typeof(Delegate).IsAssignableFrom(type);
                }
                // Nullable<> is listed because generic definitions are compared only after their
                // arguments pass: int? passes since int is primitive and its definition then
                // matches Nullable<>.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime)
                    || type == typeof(decimal) || type == typeof(Guid) || type == typeof(Nullable<>)
                    || (type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections.Generic");
            }
        }
    }
}
