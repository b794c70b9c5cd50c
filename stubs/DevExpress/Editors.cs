// Stand-in for DevExpress.XtraEditors: forms, message box, editors, labels and buttons as plain
// WinForms controls. Each editor hosts a real WinForms control and keeps Text/EditValue on it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }

        /// <summary>The hook the protected build calls before InitializeComponent; nothing to prepare here.</summary>
        protected static void PrepareForm(Form form)
        {
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    public class SimpleButton : Button
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    /// <summary>An editor: a panel hosting the WinForms control that does the editing.</summary>
    public class BaseEdit : UserControl
    {
        private readonly RepositoryItem properties;
        protected readonly Control Editor;

        public event EventHandler EditValueChanged;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += delegate { ApplyProperties(); };
            Editor = CreateEditor();
            Editor.Dock = DockStyle.Fill;
            Editor.TextChanged += delegate { OnEditValueChanged(); };
            Controls.Add(Editor);
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        protected virtual Control CreateEditor()
        {
            return new TextBox();
        }

        /// <summary>Shows the current settings on the hosted control.</summary>
        protected virtual void ApplyProperties()
        {
            TextBoxBase box = Editor as TextBoxBase;
            if (box != null)
            {
                box.ReadOnly = properties.ReadOnly;
            }
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public override string Text
        {
            get { return Editor.Text; }
            set { Editor.Text = value; }
        }

        public virtual object EditValue
        {
            get { return Editor.Text; }
            set { Editor.Text = value == null ? "" : value.ToString(); }
        }

        protected void OnEditValueChanged()
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(this, EventArgs.Empty);
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox box = Editor as TextBox;
            if (box != null)
            {
                box.PasswordChar = Properties.PasswordChar;
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Control CreateEditor()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        public bool UseOptimizedRendering { get; set; }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        protected override Control CreateEditor()
        {
            return new ComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return ((ComboBox)Editor).SelectedIndex; }
            set { ((ComboBox)Editor).SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return ((ComboBox)Editor).SelectedItem; }
            set { ((ComboBox)Editor).SelectedItem = value; }
        }

        public override object EditValue
        {
            get { return SelectedItem ?? (object)Editor.Text; }
            set { base.EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            ComboBox box = (ComboBox)Editor;
            string text = box.Text;
            box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            box.Enabled = !Properties.ReadOnly;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (object item in Properties.Items)
            {
                box.Items.Add(item);
            }
            box.EndUpdate();
            box.Text = text;
        }
    }
}
