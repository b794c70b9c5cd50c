// Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind each editor.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private bool readOnly;

        /// <summary>Raised when a setting that the editor shows has changed.</summary>
        internal event EventHandler PropertiesChanged;

        public AppearanceObject Appearance
        {
            get { return appearance; }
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

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        private int maxLength;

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

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons
        {
            get { return buttons; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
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
}
