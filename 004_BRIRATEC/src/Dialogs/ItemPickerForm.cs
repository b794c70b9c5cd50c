/*
 * A picker dialog that loads an entry by id, shows each line of its text as a list item, and lets
 * the user choose one or several lines. When OK is pressed, the chosen lines are joined into
 * ResultText with a separator that depends on the entry's separator setting. The constructor
 * stores the loaded entry in commonItem, and OkButton_Click reads it again, so the dialog only
 * works once the constructor has finished.
 */
using BRIRATEC;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NYZFModel;
using DevExpress.Utils;

namespace Dialogs
{
    partial class ItemPickerForm : Form
    {
        /// <summary>
        /// Starts empty and is filled only by OK with a selection, so closing or confirming with
        /// nothing picked leaves it empty.
        /// </summary>
        public string ResultText;
        private CommonItem commonItem;
        private IContainer components;
        private ListBoxControl itemListBox;
        private SimpleButton okButton;
        private SimpleButton closeButton;


        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="itemId">词条编号</param>
        public ItemPickerForm(string itemId)
        {
            TriggerRefresh();
            ResultText = "";
            // Must run before the list is filled, because it creates itemListBox.
            InitializeComponent();
            //添加数据
            commonItem = BRIRATEC.NHDBHelper.FindById<CommonItem>(itemId);
            // Each line of ItemText becomes one list item, so "a\nb" gives two items and an empty
            // text gives none.
            StringReader c = new StringReader(commonItem.ItemText);
            string b = "";
            while ((b = c.ReadLine()) != null)
            {
                itemListBox.Items.Add(b);
            }
            // IsMore allows several lines to be picked by clicking, otherwise only one.
            if (commonItem.IsMore)
            {
                itemListBox.SelectionMode = SelectionMode.MultiSimple;
            }
            else
            {
                itemListBox.SelectionMode = SelectionMode.One;
            }
            // Clears any default selection so nothing starts picked.
            itemListBox.SelectedIndex = -1;
        }

        /// <summary>
        /// 点确定
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (itemListBox.SelectedItems.Count > 0)
            {
                string c = "";
                string spaceChar = (string)commonItem.SpaceChar;
                // Chooses the separator from the entry's setting; if no branch matches, c stays
                // empty and the items are joined directly.
                if (spaceChar == GetResourceString(63336))
                {
                    c = GetResourceString(8492);
                }
                else if (spaceChar == GetResourceString(63360))
                {
                    c = GetResourceString(62876);
                }
                else if (spaceChar == GetResourceString(63368))
                {
                    c = GetResourceString(62882);
                }
                else if (spaceChar == GetResourceString(63376))
                {
                    c = GetResourceString(67402);
                }
                else if (spaceChar == GetResourceString(63390))
                {
                    c = GetResourceString(67412);
                }
                // Adds the separator after every item except the last, so picks A, B, C with
                // separator "," give "A,B,C".
                for (int i = 0; i < itemListBox.SelectedItems.Count - 1; i++)
                {
                    ResultText = ResultText + itemListBox.SelectedItems[i].ToString() + c;
                }
                ResultText = ResultText + itemListBox.SelectedItems[itemListBox.SelectedItems.Count - 1].ToString();
            }
            // Set even with no selection, so the caller must check ResultText for emptiness.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal static void TriggerRefresh()
        {
            Startup2.StartupHelper.Run2();
        }

        internal static string GetResourceString(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(Type.GetTypeFromHandle(Metadata.TokenResolver.ResolveHandle(33554550)));
            itemListBox = new ListBoxControl();
            okButton = new SimpleButton();
            closeButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(itemListBox)).BeginInit();
            SuspendLayout();
            //
            // itemListBox
            //
            itemListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                      | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
            itemListBox.Location = new System.Drawing.Point(1, 1);
            itemListBox.Name = GetResourceString(63634);
            itemListBox.Size = new System.Drawing.Size(481, 298);
            itemListBox.TabIndex = 0;
            //
            // okButton
            //
            okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okButton.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            okButton.Appearance.Options.UseFont = true;
            okButton.Location = new System.Drawing.Point(298, 311);
            okButton.Name = GetResourceString(40760);
            okButton.Size = new System.Drawing.Size(75, 39);
            okButton.TabIndex = 1;
            okButton.Text = GetResourceString(40774);
            okButton.Click += new System.EventHandler(OkButton_Click);
            //
            // closeButton
            //
            closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            closeButton.Appearance.Font = new System.Drawing.Font(GetResourceString(1324), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            closeButton.Appearance.Options.UseFont = true;
            closeButton.Location = new System.Drawing.Point(384, 311);
            closeButton.Name = GetResourceString(6896);
            closeButton.Size = new System.Drawing.Size(75, 39);
            closeButton.TabIndex = 2;
            closeButton.Text = GetResourceString(6918);
            closeButton.Click += new System.EventHandler(CloseButton_Click);
            //
            // ItemPickerForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 361);
            Controls.Add(closeButton);
            Controls.Add(okButton);
            Controls.Add(itemListBox);
            Icon = (System.Drawing.Icon)resources.GetObject(GetResourceString(620));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(500, 400);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(500, 400);
            Name = GetResourceString(67422);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = GetResourceString(62184);
            ((System.ComponentModel.ISupportInitialize)(itemListBox)).EndInit();
            ResumeLayout(false);
        }
    }
}
