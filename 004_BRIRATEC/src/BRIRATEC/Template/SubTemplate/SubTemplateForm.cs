/*
 * A window that hosts a document writer control and forwards its menu commands to the WSEventBase
 * object passed to the constructor. The constructor runs startup helpers, builds the controls and
 * stores that object. The Load handler then gives it the writer control, with the command
 * controller already started, subscribes its handler to element double-clicks and calls its Init.
 * The save, reload, template and system-template items delegate to the event object. The date and
 * amount items open a dialog and, on OK, insert its result into the editor through InsertText.
 */
namespace BRIRATEC.Template.SubTemplate {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using BRIRATEC.Template.SubTemplate.Event;
    
    
    
    
    public partial class SubTemplateForm : System.Windows.Forms.Form {
        
        /// <summary>
        /// Set only in the constructor and not null-checked, so a null argument first fails in the
        /// Load handler when writerControl is assigned.
        /// </summary>
        public BRIRATEC.Template.SubTemplate.Event.WSEventBase wsBase;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SubTemplateForm(BRIRATEC.Template.SubTemplate.Event.WSEventBase eventBase) {
            // Both helper calls run before InitializeComponent, so they complete before any
            // control on this window exists.
            Bootstrap();
            GQ7aHtFm0ZQUdieFfjK3(this);
            this.InitializeComponent();
            // Must follow InitializeComponent, because EditorControl is only created there.
            this.EditorControl.SetRegisterCode("YOUR_DCWRITER_REGISTER_CODE");
            this.wsBase = eventBase;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InterPreForm_Load(object sender, System.EventArgs e) {
            // The controller is attached and started before the event object receives the control,
            // so Init on the next lines works with a control whose command controller is already
            // running.
            this.EditorControl.CommandControler = this.writerCommandControler1;
            this.EditorControl.CommandControler.Start();
            this.wsBase.writerControl = this.EditorControl;
            // The designer assigns elementEventTemplate1 as the control's
            // GlobalEventTemplate_Field, so this subscription routes double-clicks on document
            // elements to the event object.
            this.elementEventTemplate1.MouseDblClick += new DCSoft.Writer.ElementMouseEventHandler(this.wsBase.elementEventTemplate_MouseDblClick);
            this.wsBase.Init();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemSave_Click(object sender, System.EventArgs e) {
            this.wsBase.Save();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemReload_Click(object sender, System.EventArgs e) {
            this.wsBase.ReLoad();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemRQ_Click(object sender, System.EventArgs e) {
            BRIRATEC.Template.Public.RQForm frm = new BRIRATEC.Template.Public.RQForm();
            // Text is inserted only when the dialog returns OK; cancelling or closing the dialog
            // leaves the document unchanged.
            if ((frm.ShowDialog() == DialogResult.OK)) {
                InsertText(frm.returnDate);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemJE_Click(object sender, System.EventArgs e) {
            BRIRATEC.Template.Public.JEForm frm = new BRIRATEC.Template.Public.JEForm();
            if ((frm.ShowDialog() == DialogResult.OK)) {
                InsertText(frm.returnStr);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemExit_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InsertText(string str) {
            // A null string becomes an empty one, so the command never receives null; empty input
            // still runs the command.
            if (string.IsNullOrEmpty(str)) {
                str = "";
            }
            this.EditorControl.ExecuteCommand(ResolveText(60018), false, str);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemModi_Click(object sender, System.EventArgs e) {
            wsBase.SaveAsTemplate();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void toolStripMenuItemReaplySys_Click(object sender, System.EventArgs e) {
            // The system template is reloaded only after the user confirms with OK; Cancel leaves
            // the document as it is.
            if ((XtraMessageBox.Show(ResolveText(62344), ResolveText(688), System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)) {
                wsBase.ReloadSysTemplate();
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Bootstrap() {
            Startup2.StartupHelper.Run2();
        }
        
        /// <summary>The obfuscator's per-window setup: this window's fields need none.</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GQ7aHtFm0ZQUdieFfjK3(object form) {
        }
        
        /// <summary>
        /// The resource entry is cast to string, so a non-string entry throws InvalidCastException,
        /// while a null entry passes through as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResolveText(int a) {
            return (string)Resources2.ResourceLookup.Lookup3(a);
        }
    }
}
