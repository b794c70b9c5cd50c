// Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind each editor (an editor's
// Properties), also usable on their own as in-cell editors of a grid.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly FormatInfo displayFormat = new FormatInfo();
        private readonly FormatInfo editFormat = new FormatInfo();
        private bool readOnly;

        /// <summary>Raised when a setting that the editor shows has changed.</summary>
        internal event EventHandler PropertiesChanged;

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public FormatInfo DisplayFormat
        {
            get { return displayFormat; }
        }

        public FormatInfo EditFormat
        {
            get { return editFormat; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
            {
                PropertiesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does nothing in this stub, so each setter called between BeginInit and EndInit raises
        /// PropertiesChanged at once, and EndInit raises it one more time; DevExpress instead holds
        /// change notifications back until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
            {
                Add(item);
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private char passwordChar;
        private int maxLength;

        public MaskProperties Mask
        {
            get { return mask; }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// Adds no settings of its own in this stub, unlike DevExpress, whose memo item has its own
    /// options such as word wrapping and scroll bars.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        /// <summary>Raised when one of the buttons is clicked, by the editor or the grid cell showing it.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons
        {
            get { return buttons; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Raises ButtonClick with the editor (or grid cell editor) as the sender.</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(sender, e);
            }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items
        {
            get { return items; }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemTimeEdit CalendarTimeProperties
        {
            get { return calendarTimeProperties; }
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private char separatorChar = ',';

        public RepositoryItemCheckedComboBoxEdit()
        {
            items.Changed += delegate { OnPropertiesChanged(); };
        }

        public CheckedListBoxItemCollection Items
        {
            get { return items; }
        }

        /// <summary>Separates the checked values in EditValue (followed by a space).</summary>
        public char SeparatorChar
        {
            get { return separatorChar; }
            set { separatorChar = value; OnPropertiesChanged(); }
        }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        private CheckStyles checkStyle;

        public CheckStyles CheckStyle
        {
            get { return checkStyle; }
            set { checkStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Check edits on one parent with the same index (0 or more) act as radio buttons.</summary>
        public int RadioGroupIndex { get; set; } = -1;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>
    /// Holds no settings in this stub, unlike DevExpress, whose progress bar item has settings such
    /// as its minimum, maximum and step.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
    }
}
