// Stand-in for DevExpress.XtraEditors: check box, picture and progress editors, list boxes, panels and
// containers (plain WinForms controls underneath), plus DevExpress.XtraEditors.Container and the empty
// DXErrorProvider namespace.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : UserControl
    {
    }

    public class BaseStyleControl : BaseControl
    {
        /// <summary>
        /// The appearance is only held: nothing in this stub applies it to the control's colors or
        /// font, while the library's controls paint with their Appearance settings. The same holds
        /// for the Appearance of the list boxes, panels and scrollable control below.
        /// </summary>
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>A check box: EditValue is true, false or null (shown unchecked); Text is Properties.Caption.</summary>
    public class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            SetEditValue(false, false);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override Control CreateEditor()
        {
            return new CheckBox();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        private CheckBox Box
        {
            get { return (CheckBox)Editor; }
        }

        protected override void AttachEditor()
        {
            Box.CheckedChanged += delegate
            {
                if (!Updating)
                {
                    SetEditValue(Box.Checked, false);
                }
                if (Box.Checked)
                {
                    UncheckRadioGroup();
                }
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, EventArgs.Empty);
                }
            };
        }

        /// <summary>Unchecks the other check edits of this one's radio group (same parent, same RadioGroupIndex).</summary>
        private void UncheckRadioGroup()
        {
            if (Properties.RadioGroupIndex < 0 || Parent == null)
            {
                return;
            }
            foreach (Control control in Parent.Controls)
            {
                CheckEdit other = control as CheckEdit;
                if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                {
                    other.Checked = false;
                }
            }
        }

        public bool Checked
        {
            get { return Box.Checked; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Indeterminate is stored as a null EditValue, which the box shows unchecked, so reading
        /// CheckState back gives Unchecked. The library's check edit keeps and shows the grayed
        /// state instead.
        /// </summary>
        public CheckState CheckState
        {
            get { return Box.CheckState; }
            set { EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked); }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override object ConvertEditValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            bool flag;
            if (value is string)
            {
                return bool.TryParse((string)value, out flag) ? flag : (object)((string)value == "1");
            }
            return value is bool ? value : (object)(Convert.ToInt64(value) != 0);
        }

        protected override void ShowEditValue()
        {
            Box.Checked = EditValue is bool && (bool)EditValue;
        }

        protected override void ApplyProperties()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override Control CreateEditor()
        {
            return new PictureBox();
        }

        protected override void AttachEditor()
        {
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue()
        {
            ((PictureBox)Editor).Image = EditValue as Image;
        }

        protected override void ApplyProperties()
        {
            // Each mode other than Clip and Stretch is drawn as Zoom here. So an image smaller
            // than the box is enlarged even where the library's mode, such as Squeeze, would keep
            // it at its own size.
            PictureSizeMode mode = Properties.SizeMode;
            ((PictureBox)Editor).SizeMode = mode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : mode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
    }

    /// <summary>A progress bar: EditValue and Position are the bar's value (0 to 100).</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            SetEditValue(0, false);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemProgressBar();
        }

        protected override Control CreateEditor()
        {
            return new ProgressBar();
        }

        protected override void AttachEditor()
        {
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        public int Position
        {
            get { return ((ProgressBar)Editor).Value; }
            set { EditValue = value; }
        }

        protected override object ConvertEditValue(object value)
        {
            ProgressBar bar = (ProgressBar)Editor;
            int position = value == null || value is DBNull ? bar.Minimum : Convert.ToInt32(value);
            return Math.Max(bar.Minimum, Math.Min(bar.Maximum, position));
        }

        protected override void ShowEditValue()
        {
            ((ProgressBar)Editor).Value = (int)EditValue;
        }

        /// <summary>
        /// Nothing from Properties reaches the bar in this stub, so its range stays at the WinForms
        /// default of 0 to 100, while the library takes the range from the repository item's
        /// Minimum and Maximum.
        /// </summary>
        protected override void ApplyProperties()
        {
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public new ListBoxItemCollection Items
        {
            get { return (ListBoxItemCollection)base.Items; }
        }

        /// <summary>Without a data source the selected item itself, as in the library.</summary>
        public new object SelectedValue
        {
            get { return DataSource == null ? SelectedItem : base.SelectedValue; }
        }

        protected override ObjectCollection CreateItemCollection()
        {
            return new ListBoxItemCollection(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A list of CheckedListBoxItems with check boxes; SelectedValue is the selected item's Value.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool syncing;

        public CheckedListBoxControl()
        {
            items.Changed += delegate { ShowItems(); };
            items.ItemCheckChanged += delegate(object sender, EventArgs e)
            {
                int index = base.Items.IndexOf(sender);
                if (!syncing && index >= 0)
                {
                    syncing = true;
                    SetItemCheckState(index, ((CheckedListBoxItem)sender).CheckState);
                    syncing = false;
                }
            };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public new CheckedListBoxItemCollection Items
        {
            get { return items; }
        }

        public new object SelectedValue
        {
            get
            {
                CheckedListBoxItem item = SelectedItem as CheckedListBoxItem;
                return item == null ? null : item.Value;
            }
        }

        private void ShowItems()
        {
            BeginUpdate();
            base.Items.Clear();
            foreach (CheckedListBoxItem item in items)
            {
                base.Items.Add(item, item.CheckState);
            }
            EndUpdate();
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!syncing && ice.Index >= 0 && ice.Index < items.Count)
            {
                syncing = true;
                items[ice.Index].CheckState = ice.NewValue;
                syncing = false;
            }
            base.OnItemCheck(ice);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public Image ContentImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with its Text drawn as a caption band at the top (unless ShowCaption is false).</summary>
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption band is a fixed 21 pixels, and only ForeColor and Font of AppearanceCaption
        /// are used. The library sizes and paints the caption from its skin and the full caption
        /// appearance.
        /// </summary>
        private const int CaptionHeight = 21;
        private readonly AppearanceObject appearanceCaption = new AppearanceObject();
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject AppearanceCaption
        {
            get { return appearanceCaption; }
        }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle area = base.DisplayRectangle;
                if (showCaption)
                {
                    area.Y += CaptionHeight;
                    area.Height = Math.Max(0, area.Height - CaptionHeight);
                }
                return area;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (!showCaption)
            {
                return;
            }
            Rectangle band = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, band);
            Color color = appearanceCaption.ForeColor.IsEmpty ? ForeColor : appearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, appearanceCaption.Font ?? Font, new Rectangle(6, 0, Width - 12, CaptionHeight), color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class XtraScrollableControl : Panel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }

    public class XtraPanel : Panel
    {
    }

    public class SplitContainerControl : SplitContainer
    {
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts repository items for in-place editors (the grid is one).</summary>
    public class EditorContainer : Control
    {
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();

        public RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems; }
        }

        public IDXMenuManager MenuManager { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}
