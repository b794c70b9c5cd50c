// Stand-in for DevExpress.XtraEditors: forms, message box, editors, labels and buttons as plain
// WinForms controls. Each editor hosts a real WinForms control and keeps Text/EditValue on it.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// The Appearance and LookAndFeel objects are only held here; nothing in this stub applies
        /// them to the form, whereas the real XtraForm paints itself with its skin and appearance
        /// settings.
        /// </summary>
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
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

    /// <summary>
    /// Every overload shows the plain WinForms MessageBox with the same arguments, where the real
    /// XtraMessageBox shows a dialog drawn with the application's skin.
    /// </summary>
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
        /// <summary>
        /// This Appearance is only held; the label keeps its own WinForms font and colours, unlike
        /// the real LabelControl, which draws with its appearance.
        /// </summary>
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// As with the label, this Appearance is never applied to the WinForms button, while the
        /// real SimpleButton draws with it.
        /// </summary>
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    /// <summary>
    /// An editor: a panel hosting the WinForms control that does the editing. EditValue holds the value as
    /// given (any type); the hosted control shows it as text through Properties.DisplayFormat, and what the
    /// user types or picks becomes the new EditValue. Text and EditValue changes raise TextChanged and
    /// EditValueChanged, so WinForms bindings on either property work both ways.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        protected readonly Control Editor;

        /// <summary>True while the editor itself writes to the hosted control (not the user).</summary>
        protected bool Updating;

        public event EventHandler EditValueChanged;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += delegate { ApplyPropertiesQuietly(); };
            Editor = CreateEditor();
            Editor.Dock = DockStyle.Fill;
            Editor.Click += delegate { OnClick(EventArgs.Empty); };
            Editor.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            AttachEditor();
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

        /// <summary>Listens to the hosted control for the user's changes.</summary>
        protected virtual void AttachEditor()
        {
            Editor.TextChanged += delegate { OnEditorTextChanged(); };
        }

        protected void OnEditorTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (!Updating)
            {
                SetEditValue(ParseEditorText(), false);
            }
        }

        /// <summary>The value the user has entered in the hosted control.</summary>
        protected virtual object ParseEditorText()
        {
            return Editor.Text;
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

        private void ApplyPropertiesQuietly()
        {
            bool updating = Updating;
            Updating = true;
            try
            {
                ApplyProperties();
                ShowEditValue();
            }
            finally
            {
                Updating = updating;
            }
        }

        /// <summary>Shows EditValue on the hosted control.</summary>
        protected virtual void ShowEditValue()
        {
            Editor.Text = FormatEditValue(editValue);
        }

        protected virtual string FormatEditValue(object value)
        {
            return properties.DisplayFormat.Format(value);
        }

        /// <summary>Sets EditValue; shows it on the hosted control unless the value came from there.</summary>
        protected void SetEditValue(object value, bool show)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (show)
            {
                bool updating = Updating;
                Updating = true;
                try
                {
                    ShowEditValue();
                }
                finally
                {
                    Updating = updating;
                }
            }
            if (changed && EditValueChanged != null)
            {
                EditValueChanged(this, EventArgs.Empty);
            }
        }

        protected virtual object ConvertEditValue(object value)
        {
            return value is DBNull ? null : value;
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public override string Text
        {
            get { return Editor.Text; }
            set { Editor.Text = value ?? ""; }
        }

        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(ConvertEditValue(value), true); }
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

        public string SelectedText
        {
            get
            {
                TextBoxBase box = Editor as TextBoxBase;
                ComboBox combo = Editor as ComboBox;
                return box != null ? box.SelectedText : combo != null ? combo.SelectedText : "";
            }
        }

        /// <summary>Shows the value in its display format again once the user leaves the editor.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!Updating && Editor.Text != FormatEditValue(EditValue))
            {
                SetEditValue(EditValue, true);
            }
            base.OnLeave(e);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox box = Editor as TextBox;
            if (box != null)
            {
                box.PasswordChar = Properties.PasswordChar;
                // A MaxLength of zero or less gives the TextBox its default limit of 32767
                // characters here, while in DevExpress a MaxLength of zero means no limit.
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
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        /// <summary>
        /// Only held; it has no effect on the hosted TextBox in this stub.
        /// </summary>
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A text editor with Properties.Buttons shown on its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonStrip = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttonStrip);
            Editor.BringToFront();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox box = Editor as TextBox;
            if (box != null)
            {
                // Any TextEditStyle other than Standard only makes the text read-only here; the
                // real HideTextEditor style hides the text area and leaves just the buttons.
                box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            }
            buttonStrip.Controls.Clear();
            foreach (EditorButton button in ShownButtons())
            {
                // Each button is a plain WinForms button 22 pixels wide showing its caption or a
                // text glyph for its kind, not the skinned glyphs the real editor draws.
                Button control = new Button
                {
                    Text = string.IsNullOrEmpty(button.Caption) ? ButtonText(button.Kind) : button.Caption,
                    Dock = DockStyle.Left,
                    Width = 22,
                    TabStop = false,
                    Tag = button
                };
                control.Click += OnStripButtonClick;
                buttonStrip.Controls.Add(control);
                control.BringToFront();
            }
            int width = 0;
            foreach (Control control in buttonStrip.Controls)
            {
                width += control.Width;
            }
            buttonStrip.Width = width;
        }

        /// <summary>The buttons drawn next to the text; drop-down editors draw their own drop-down button.</summary>
        protected virtual EditorButton[] ShownButtons()
        {
            return Properties.Buttons.Where(b => b.Visible).ToArray();
        }

        private void OnStripButtonClick(object sender, EventArgs e)
        {
            EditorButton button = (EditorButton)((Control)sender).Tag;
            Editor.Focus();
            OnButtonClick(button);
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        private static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down:
                    return "\u25BC";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close:
                case ButtonPredefines.Clear:
                    return "\u00D7";
                case ButtonPredefines.Plus:
                    return "+";
                case ButtonPredefines.Minus:
                    return "-";
                case ButtonPredefines.OK:
                    return "OK";
                default:
                    return "...";
            }
        }
    }

    /// <summary>
    /// A button editor with a drop-down: its Combo buttons open the control that CreatePopupControl makes
    /// (a calendar, a check list, a memo) below the editor.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;

        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        /// <summary>Called when the drop-down closes, with the control it showed.</summary>
        protected virtual void OnPopupClosed(Control popupControl)
        {
        }

        private static readonly EditorButton dropButton = new EditorButton(ButtonPredefines.Combo);

        /// <summary>Always shows a drop-down button, even when Properties.Buttons has none.</summary>
        protected override EditorButton[] ShownButtons()
        {
            EditorButton[] buttons = base.ShownButtons();
            if (buttons.Any(b => b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown))
            {
                return buttons;
            }
            return new[] { dropButton }.Concat(buttons).ToArray();
        }

        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                ShowPopup();
            }
            base.OnButtonClick(button);
        }

        public void ShowPopup()
        {
            Control content = Properties.ReadOnly ? null : CreatePopupControl();
            if (content == null)
            {
                return;
            }
            ToolStripControlHost host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Size = new Size(Math.Max(Width, content.Width), content.Height),
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            ToolStripDropDown shown = dropDown;
            shown.Closed += delegate
            {
                OnPopupClosed(content);
                if (dropDown == shown)
                {
                    dropDown = null;
                }
                shown.Dispose();
            };
            shown.Show(this, new Point(0, Height));
            content.Focus();
        }

        public void ClosePopup()
        {
            if (dropDown != null)
            {
                dropDown.Close();
            }
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private bool rebuilding;
        private int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        protected override Control CreateEditor()
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            box.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                e.Handled = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            };
            box.SelectedIndexChanged += delegate
            {
                if (rebuilding || box.SelectedIndex == lastIndex)
                {
                    return;
                }
                lastIndex = box.SelectedIndex;
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, EventArgs.Empty);
                }
            };
            return box;
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        private ComboBox Box
        {
            get { return (ComboBox)Editor; }
        }

        public int SelectedIndex
        {
            get { return Box.SelectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return Box.SelectedItem; }
            set { EditValue = value; }
        }

        /// <summary>The picked item itself when the text is an item's, else the typed text.</summary>
        protected override object ParseEditorText()
        {
            object item = Box.SelectedItem;
            if (item != null && Box.GetItemText(item) == Box.Text)
            {
                return item;
            }
            return Box.Text;
        }

        protected override void ShowEditValue()
        {
            object value = EditValue;
            int index = value == null ? -1 : Properties.Items.IndexOf(value);
            if (index >= 0)
            {
                Box.SelectedIndex = index;
            }
            else
            {
                Box.SelectedIndex = -1;
                Box.Text = FormatEditValue(value);
            }
        }

        protected override EditorButton[] ShownButtons()
        {
            return Array.FindAll(base.ShownButtons(), b => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // A read-only combo is disabled and greyed out here, so it cannot take focus, whereas
            // a read-only DevExpress ComboBoxEdit stays enabled and only refuses changes.
            Box.Enabled = !Properties.ReadOnly;
            rebuilding = true;
            try
            {
                Box.BeginUpdate();
                Box.Items.Clear();
                foreach (object item in Properties.Items)
                {
                    Box.Items.Add(item);
                }
                Box.EndUpdate();
            }
            finally
            {
                rebuilding = false;
            }
        }
    }
}
