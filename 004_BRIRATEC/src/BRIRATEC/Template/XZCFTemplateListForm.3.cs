using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template
{
    /// <summary>
    /// The list's constructor and the handlers its designer wires. They come from
    /// XZCFTemplateListFormZJ.cs, a second code-behind of this list under other names (left out of
    /// the build), with the names of this form's controls and of the Template properties its helpers
    /// read (ID, WSFL, WSMC, MBMC).
    /// </summary>
    public partial class XZCFTemplateListForm
    {
        public XZCFTemplateListForm()
        {
            InitializeComponent();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        private void OnNewClick(object sender, ItemClickEventArgs e)
        {
            XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm();
            xZCFNewTemplateForm.ShowDialog();
        }

        private void OnEditClick(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                TemplateEditing.TemplateEditorForm templateEditorForm = new TemplateEditing.TemplateEditorForm((focusedRowObject as NYZFModel.Template).ID);
                // Show is modeless, and the grid is not refreshed after edits made in this editor.
                templateEditorForm.Show();
            }
        }

        private void OnDeleteClick(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                // Any answer other than OK cancels the deletion and leaves the database untouched.
                if (XtraMessageBox.Show("Delete the selected template?", "Confirm", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                NYZFModel.Template template = focusedRowObject as NYZFModel.Template;
                NHDBHelper.Delete<NYZFModel.Template>(template);
                // The deleted object is still in memory, so its WSFL and WSMC can reload the
                // category it belonged to.
                IList<NYZFModel.Template> all = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", template.WSFL,
                    "WSMC", template.WSMC);
                gridControl.DataSource = all;
            }
        }

        private void OnRefreshClick(object sender, ItemClickEventArgs e)
        {
            dynamic focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm((string)(focusedRowObject as NYZFModel.Template).ID);
                xZCFNewTemplateForm.ShowDialog();
                // The dialog is modal, so the grid is refilled only after it closes, picking up
                // any saved changes.
                IList<NYZFModel.Template> data = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", focusedRowObject.WSFL,
                    "WSMC", focusedRowObject.WSMC);
                gridControl.DataSource = data;
            }
        }

        private void OnPreviewClick(object sender, ItemClickEventArgs e)
        {
            object focusedRowObject = gridView.GetFocusedRow();
            if (focusedRowObject is NYZFModel.Template)
            {
                // This opens the same dialog as the refresh button, but the grid is left as it is
                // afterwards.
                XZCFNewTemplateForm xZCFNewTemplateForm = new XZCFNewTemplateForm((focusedRowObject as NYZFModel.Template).ID);
                xZCFNewTemplateForm.ShowDialog();
            }
        }

        private void OnExportClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                object focusedRowObject = gridView.GetFocusedRow();
                if (focusedRowObject is NYZFModel.Template)
                {
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        string selectedPath = folderBrowserDialog.SelectedPath;
                        IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The file is named after MBMC. FileMode.Create overwrites an existing
                        // export of a template with the same name in that folder.
                        using (System.IO.Stream serializationStream = new System.IO.FileStream(selectedPath + "\\" + (focusedRowObject as NYZFModel.Template).MBMC + ".bct", System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                        {
                            // The whole row object is written, including ID, Version and the
                            // creation fields, which import later resets.
                            formatter.Serialize(serializationStream, focusedRowObject);
                        }
                        BRIRATEC.Common.PublicObj.ShowMsg("ЕМГіГЙЙҰЈЎ");
                    }
                }
            }
            catch (Exception ee)
            {
                BRIRATEC.Common.PublicObj.ShowError(ee);
            }
        }

        private void OnImportClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "örҷҫНЖ¬ҰУЄЈәBCT | *.bct";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder limits which types the file may instantiate. Every type named in
                    // the stream must pass IsAllowed.
                    formatter.Binder = new TemplateSerializationBinder();
                    using (System.IO.Stream serializationStream = new System.IO.FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        NYZFModel.Template template = (NYZFModel.Template)formatter.Deserialize(serializationStream);
                        // ID and Version come from the exporting database. Clearing them lets the
                        // imported template be stored as a new record rather than matched to an
                        // existing one.
                        template.ID = null;
                        template.Version = 0;
                        // Creation fields are restamped with the importing user and time,
                        // replacing the values that were stored in the file.
                        template.CreatedBy = BRIRATEC.Public.SysPublicObj.CurrentUser.Code;
                        template.CreatedByName = BRIRATEC.Public.SysPublicObj.CurrentUser.UserName;
                        template.CreatedDate = System.DateTime.Now;
                        NHDBHelper.SaveOrUpdate<NYZFModel.Template>(template);
                    }
                    BRIRATEC.Common.PublicObj.ShowMsg("өјИл»іНЖіЙ№ҰЎЈ");
                }
            }
            catch (Exception ee)
            {
                BRIRATEC.Common.PublicObj.ShowError(ee);
            }
        }

        private void OnCloseClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void OnTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaf nodes load templates. Clicking a category that has children leaves the
            // grid unchanged.
            if (e.Node.Nodes == null || e.Node.Nodes.Count == 0)
            {
                // A leaf's parent node Name is used as WSFL and the leaf's Text as WSMC. The
                // delete and refresh handlers refilter the grid with this same pair.
                IList<NYZFModel.Template> all = NHDBHelper.GetAll<NYZFModel.Template>("WSFL", e.Node.Parent.Name,
                    "WSMC", e.Node.Text);
                gridControl.DataSource = all;
            }
        }

        private sealed class TemplateSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, an unresolvable name yields null, which is then
                // rejected the same way as a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    // This exception stops Deserialize, and the import handler's catch shows it.
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// A type passes only if it is a non-delegate type from the model assembly, a
            /// primitive, enum, string, DateTime, decimal or Guid, or a System.Collections.Generic
            /// type from the core library. Arrays are judged by their element type, and generic
            /// types by every argument and then by their open definition, so List&lt;Template&gt;
            /// passes while List&lt;Delegate&gt; does not.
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
                    // The open definition is what gets compared below, which is why Nullable<> is
                    // listed in its open form.
                    type = type.GetGenericTypeDefinition();
                }
                if (type.Assembly == typeof(NYZFModel.Template).Assembly)
                {
                    return !typeof(Delegate).IsAssignableFrom(type);
                }
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime)
                    || type == typeof(decimal) || type == typeof(Guid) || type == typeof(Nullable<>)
                    || (type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections.Generic");
            }
        }
    }
}
