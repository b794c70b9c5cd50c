/*
 * Lays out the check form: editors, labels and drop-down lists sit in three group boxes inside a
 * scroll panel that is anchored to all four sides, with three buttons above it.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using BRIRATEC.Common;
using BRIRATEC.Common.WinPrint;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using NYZFModel.QueryModel;
using DevExpress.XtraGrid.Columns;
using NYZFModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrintingLinks.Native;
using DevExpress.XtraPrinting.Preview;

namespace App.Check.Doc
{
    public partial class DocumentCheckForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Layout and property initialization stay suspended until every control is configured,
        /// then resume group by group. The buttons call SaveRecord, LoadDocument and CloseForm, and
        /// the form's Load event calls FillFormFields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentCheckForm2));
            this.ProjectNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.TitleEdit = new DevExpress.XtraEditors.TextEdit();
            this.CodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.basicInfoGroup = new DevExpress.XtraEditors.GroupControl();
            this.AmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.NoteEdit = new DevExpress.XtraEditors.TextEdit();
            this.OwnerEdit = new DevExpress.XtraEditors.TextEdit();
            this.VersionEdit = new DevExpress.XtraEditors.TextEdit();
            this.StatusEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkEdit = new DevExpress.XtraEditors.TextEdit();
            this.productNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.reviewNoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.productCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.lotLabel = new DevExpress.XtraEditors.LabelControl();
            this.batchNoLabel = new DevExpress.XtraEditors.LabelControl();
            this.SignerEdit = new DevExpress.XtraEditors.TextEdit();
            this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkResultLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this.CategoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LevelCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ChannelCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reviewGroup = new DevExpress.XtraEditors.GroupControl();
            this.packingLabel = new DevExpress.XtraEditors.LabelControl();
            this.reviewerLabel = new DevExpress.XtraEditors.LabelControl();
            this.approveLabel = new DevExpress.XtraEditors.LabelControl();
            this.approveDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.approverLabel = new DevExpress.XtraEditors.LabelControl();
            this.reviewDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.signatureLabel = new DevExpress.XtraEditors.LabelControl();
            this.storageLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkerLabel = new DevExpress.XtraEditors.LabelControl();
            this.commentLabel = new DevExpress.XtraEditors.LabelControl();
            this.FooterEdit = new DevExpress.XtraEditors.TextEdit();
            this.TypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UnitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.StageCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PriorityCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RegionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TagsCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.DescriptionMemo = new DevExpress.XtraEditors.MemoExEdit();
            this.ScopeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.attachmentGroup = new DevExpress.XtraEditors.GroupControl();
            this.attachmentNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentPathLabel = new DevExpress.XtraEditors.LabelControl();
            this.attachmentSizeLabel = new DevExpress.XtraEditors.LabelControl();
            this.ApprovalEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReviewerEdit = new DevExpress.XtraEditors.TextEdit();
            this.attachmentTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.statusNoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.SubjectEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContentEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkButton = new DevExpress.XtraEditors.SimpleButton();
            this.hintLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.NumberEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEdit.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoGroup)).BeginInit();
            this.basicInfoGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewGroup)).BeginInit();
            this.reviewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FooterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagsCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentGroup)).BeginInit();
            this.attachmentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovalEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ProjectNameEdit
            // 
            this.ProjectNameEdit.Location = new System.Drawing.Point(114, 118);
            this.ProjectNameEdit.Name = "";
            this.ProjectNameEdit.Size = new System.Drawing.Size(225, 20);
            this.ProjectNameEdit.TabIndex = 6;
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Location = new System.Drawing.Point(193, 24);
            this.saveButton.Name = "";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "";
            this.saveButton.Click += new System.EventHandler(this.CloseForm);
            // 
            // TitleEdit
            // 
            this.TitleEdit.Location = new System.Drawing.Point(114, 59);
            this.TitleEdit.Name = "";
            this.TitleEdit.Size = new System.Drawing.Size(225, 20);
            this.TitleEdit.TabIndex = 2;
            // 
            // CodeEdit
            // 
            this.CodeEdit.Location = new System.Drawing.Point(114, 34);
            this.CodeEdit.Name = "";
            this.CodeEdit.Size = new System.Drawing.Size(225, 20);
            this.CodeEdit.TabIndex = 0;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.basicInfoGroup);
            this.scrollPanel.Controls.Add(this.reviewGroup);
            this.scrollPanel.Controls.Add(this.attachmentGroup);
            this.scrollPanel.Location = new System.Drawing.Point(0, 155);
            this.scrollPanel.Name = "";
            this.scrollPanel.Size = new System.Drawing.Size(937, 484);
            this.scrollPanel.TabIndex = 18;
            // 
            // basicInfoGroup
            // 
            this.basicInfoGroup.Controls.Add(this.ProjectNameEdit);
            this.basicInfoGroup.Controls.Add(this.AmountEdit);
            this.basicInfoGroup.Controls.Add(this.NoteEdit);
            this.basicInfoGroup.Controls.Add(this.OwnerEdit);
            this.basicInfoGroup.Controls.Add(this.VersionEdit);
            this.basicInfoGroup.Controls.Add(this.StatusEdit);
            this.basicInfoGroup.Controls.Add(this.RemarkEdit);
            this.basicInfoGroup.Controls.Add(this.productNameLabel);
            this.basicInfoGroup.Controls.Add(this.reviewNoteLabel);
            this.basicInfoGroup.Controls.Add(this.productCodeLabel);
            this.basicInfoGroup.Controls.Add(this.lotLabel);
            this.basicInfoGroup.Controls.Add(this.batchNoLabel);
            this.basicInfoGroup.Controls.Add(this.SignerEdit);
            this.basicInfoGroup.Controls.Add(this.quantityLabel);
            this.basicInfoGroup.Controls.Add(this.unitLabel);
            this.basicInfoGroup.Controls.Add(this.checkResultLabel);
            this.basicInfoGroup.Controls.Add(this.dateLabel);
            this.basicInfoGroup.Controls.Add(this.remarkLabel);
            this.basicInfoGroup.Controls.Add(this.CategoryCombo);
            this.basicInfoGroup.Controls.Add(this.LevelCombo);
            this.basicInfoGroup.Controls.Add(this.ChannelCombo);
            this.basicInfoGroup.Location = new System.Drawing.Point(12, 0);
            this.basicInfoGroup.Name = "";
            this.basicInfoGroup.Size = new System.Drawing.Size(744, 186);
            this.basicInfoGroup.TabIndex = 12;
            this.basicInfoGroup.Text = "";
            // 
            // AmountEdit
            // 
            this.AmountEdit.Location = new System.Drawing.Point(465, 59);
            this.AmountEdit.Name = "";
            this.AmountEdit.Size = new System.Drawing.Size(225, 20);
            this.AmountEdit.TabIndex = 3;
            // 
            // NoteEdit
            // 
            this.NoteEdit.Location = new System.Drawing.Point(465, 114);
            this.NoteEdit.Name = "";
            this.NoteEdit.Size = new System.Drawing.Size(225, 20);
            this.NoteEdit.TabIndex = 7;
            // 
            // OwnerEdit
            // 
            this.OwnerEdit.Location = new System.Drawing.Point(465, 87);
            this.OwnerEdit.Name = "";
            this.OwnerEdit.Size = new System.Drawing.Size(225, 20);
            this.OwnerEdit.TabIndex = 5;
            // 
            // VersionEdit
            // 
            this.VersionEdit.Location = new System.Drawing.Point(115, 59);
            this.VersionEdit.Name = "";
            this.VersionEdit.Size = new System.Drawing.Size(224, 20);
            this.VersionEdit.TabIndex = 2;
            // 
            // StatusEdit
            // 
            this.StatusEdit.Location = new System.Drawing.Point(114, 90);
            this.StatusEdit.Name = "";
            this.StatusEdit.Size = new System.Drawing.Size(225, 20);
            this.StatusEdit.TabIndex = 4;
            // 
            // RemarkEdit
            // 
            this.RemarkEdit.Location = new System.Drawing.Point(114, 31);
            this.RemarkEdit.Name = "";
            this.RemarkEdit.Size = new System.Drawing.Size(225, 20);
            this.RemarkEdit.TabIndex = 0;
            // 
            // productNameLabel
            // 
            this.productNameLabel.Location = new System.Drawing.Point(412, 145);
            this.productNameLabel.Name = "";
            this.productNameLabel.Size = new System.Drawing.Size(48, 14);
            this.productNameLabel.TabIndex = 5;
            this.productNameLabel.Text = "";
            // 
            // reviewNoteLabel
            // 
            this.reviewNoteLabel.Location = new System.Drawing.Point(58, 148);
            this.reviewNoteLabel.Name = "";
            this.reviewNoteLabel.Size = new System.Drawing.Size(48, 14);
            this.reviewNoteLabel.TabIndex = 0;
            this.reviewNoteLabel.Text = "";
            // 
            // productCodeLabel
            // 
            this.productCodeLabel.Location = new System.Drawing.Point(61, 121);
            this.productCodeLabel.Name = "";
            this.productCodeLabel.Size = new System.Drawing.Size(48, 14);
            this.productCodeLabel.TabIndex = 2;
            this.productCodeLabel.Text = "";
            // 
            // lotLabel
            // 
            this.lotLabel.Location = new System.Drawing.Point(25, 62);
            this.lotLabel.Name = "";
            this.lotLabel.Size = new System.Drawing.Size(84, 14);
            this.lotLabel.TabIndex = 1;
            this.lotLabel.Text = "";
            // 
            // batchNoLabel
            // 
            this.batchNoLabel.Location = new System.Drawing.Point(61, 90);
            this.batchNoLabel.Name = "";
            this.batchNoLabel.Size = new System.Drawing.Size(48, 14);
            this.batchNoLabel.TabIndex = 1;
            this.batchNoLabel.Text = "";
            // 
            // SignerEdit
            // 
            this.SignerEdit.Location = new System.Drawing.Point(115, 145);
            this.SignerEdit.Name = "";
            this.SignerEdit.Size = new System.Drawing.Size(225, 20);
            this.SignerEdit.TabIndex = 8;
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(61, 34);
            this.quantityLabel.Name = "";
            this.quantityLabel.Size = new System.Drawing.Size(48, 14);
            this.quantityLabel.TabIndex = 0;
            this.quantityLabel.Text = "";
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(426, 117);
            this.unitLabel.Name = "";
            this.unitLabel.Size = new System.Drawing.Size(32, 14);
            this.unitLabel.TabIndex = 0;
            this.unitLabel.Text = "";
            // 
            // checkResultLabel
            // 
            this.checkResultLabel.Location = new System.Drawing.Point(408, 34);
            this.checkResultLabel.Name = "";
            this.checkResultLabel.Size = new System.Drawing.Size(48, 14);
            this.checkResultLabel.TabIndex = 7;
            this.checkResultLabel.Text = "";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(379, 90);
            this.dateLabel.Name = "";
            this.dateLabel.Size = new System.Drawing.Size(77, 14);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Text = "";
            // 
            // remarkLabel
            // 
            this.remarkLabel.Location = new System.Drawing.Point(408, 62);
            this.remarkLabel.Name = "";
            this.remarkLabel.Size = new System.Drawing.Size(48, 14);
            this.remarkLabel.TabIndex = 7;
            this.remarkLabel.Text = "";
            // 
            // CategoryCombo
            // 
            this.CategoryCombo.Location = new System.Drawing.Point(609, 142);
            this.CategoryCombo.Name = "";
            this.CategoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.CategoryCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CategoryCombo.Size = new System.Drawing.Size(81, 20);
            this.CategoryCombo.TabIndex = 10;
            // 
            // LevelCombo
            // 
            this.LevelCombo.EditValue = "";
            this.LevelCombo.Location = new System.Drawing.Point(465, 31);
            this.LevelCombo.Name = "";
            this.LevelCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LevelCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.LevelCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LevelCombo.Size = new System.Drawing.Size(225, 20);
            this.LevelCombo.TabIndex = 1;
            // 
            // ChannelCombo
            // 
            this.ChannelCombo.Location = new System.Drawing.Point(465, 142);
            this.ChannelCombo.Name = "";
            this.ChannelCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChannelCombo.Properties.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", ""});
            this.ChannelCombo.Size = new System.Drawing.Size(141, 20);
            this.ChannelCombo.TabIndex = 9;
            // 
            // reviewGroup
            // 
            this.reviewGroup.Controls.Add(this.packingLabel);
            this.reviewGroup.Controls.Add(this.reviewerLabel);
            this.reviewGroup.Controls.Add(this.approveLabel);
            this.reviewGroup.Controls.Add(this.approveDateLabel);
            this.reviewGroup.Controls.Add(this.approverLabel);
            this.reviewGroup.Controls.Add(this.reviewDateLabel);
            this.reviewGroup.Controls.Add(this.signatureLabel);
            this.reviewGroup.Controls.Add(this.storageLabel);
            this.reviewGroup.Controls.Add(this.checkerLabel);
            this.reviewGroup.Controls.Add(this.commentLabel);
            this.reviewGroup.Controls.Add(this.FooterEdit);
            this.reviewGroup.Controls.Add(this.TypeCombo);
            this.reviewGroup.Controls.Add(this.UnitCombo);
            this.reviewGroup.Controls.Add(this.ModeCombo);
            this.reviewGroup.Controls.Add(this.StageCombo);
            this.reviewGroup.Controls.Add(this.PriorityCombo);
            this.reviewGroup.Controls.Add(this.RegionCombo);
            this.reviewGroup.Controls.Add(this.TagsCombo);
            this.reviewGroup.Controls.Add(this.DescriptionMemo);
            this.reviewGroup.Controls.Add(this.ScopeCombo);
            this.reviewGroup.Location = new System.Drawing.Point(12, 321);
            this.reviewGroup.Name = "";
            this.reviewGroup.Size = new System.Drawing.Size(744, 184);
            this.reviewGroup.TabIndex = 11;
            this.reviewGroup.Text = "";
            // 
            // packingLabel
            // 
            this.packingLabel.Location = new System.Drawing.Point(425, 144);
            this.packingLabel.Name = "";
            this.packingLabel.Size = new System.Drawing.Size(24, 14);
            this.packingLabel.TabIndex = 13;
            this.packingLabel.Text = "";
            // 
            // reviewerLabel
            // 
            this.reviewerLabel.Location = new System.Drawing.Point(58, 119);
            this.reviewerLabel.Name = "";
            this.reviewerLabel.Size = new System.Drawing.Size(48, 14);
            this.reviewerLabel.TabIndex = 2;
            this.reviewerLabel.Text = "";
            // 
            // approveLabel
            // 
            this.approveLabel.Location = new System.Drawing.Point(408, 34);
            this.approveLabel.Name = "";
            this.approveLabel.Size = new System.Drawing.Size(48, 14);
            this.approveLabel.TabIndex = 1;
            this.approveLabel.Text = "";
            // 
            // approveDateLabel
            // 
            this.approveDateLabel.Location = new System.Drawing.Point(408, 90);
            this.approveDateLabel.Name = "";
            this.approveDateLabel.Size = new System.Drawing.Size(48, 14);
            this.approveDateLabel.TabIndex = 1;
            this.approveDateLabel.Text = "";
            // 
            // approverLabel
            // 
            this.approverLabel.Location = new System.Drawing.Point(385, 61);
            this.approverLabel.Name = "";
            this.approverLabel.Size = new System.Drawing.Size(72, 14);
            this.approverLabel.TabIndex = 1;
            this.approverLabel.Text = "";
            // 
            // reviewDateLabel
            // 
            this.reviewDateLabel.Location = new System.Drawing.Point(57, 34);
            this.reviewDateLabel.Name = "";
            this.reviewDateLabel.Size = new System.Drawing.Size(48, 14);
            this.reviewDateLabel.TabIndex = 1;
            this.reviewDateLabel.Text = "";
            // 
            // signatureLabel
            // 
            this.signatureLabel.Location = new System.Drawing.Point(58, 148);
            this.signatureLabel.Name = "";
            this.signatureLabel.Size = new System.Drawing.Size(48, 14);
            this.signatureLabel.TabIndex = 0;
            this.signatureLabel.Text = "";
            // 
            // storageLabel
            // 
            this.storageLabel.Location = new System.Drawing.Point(408, 117);
            this.storageLabel.Name = "";
            this.storageLabel.Size = new System.Drawing.Size(48, 14);
            this.storageLabel.TabIndex = 7;
            this.storageLabel.Text = "";
            // 
            // checkerLabel
            // 
            this.checkerLabel.Location = new System.Drawing.Point(57, 62);
            this.checkerLabel.Name = "";
            this.checkerLabel.Size = new System.Drawing.Size(48, 14);
            this.checkerLabel.TabIndex = 7;
            this.checkerLabel.Text = "";
            // 
            // commentLabel
            // 
            this.commentLabel.Location = new System.Drawing.Point(57, 90);
            this.commentLabel.Name = "";
            this.commentLabel.Size = new System.Drawing.Size(48, 14);
            this.commentLabel.TabIndex = 0;
            this.commentLabel.Text = "";
            // 
            // FooterEdit
            // 
            this.FooterEdit.Location = new System.Drawing.Point(115, 145);
            this.FooterEdit.Name = "";
            this.FooterEdit.Size = new System.Drawing.Size(225, 20);
            this.FooterEdit.TabIndex = 9;
            // 
            // TypeCombo
            // 
            this.TypeCombo.EditValue = "";
            this.TypeCombo.Location = new System.Drawing.Point(465, 60);
            this.TypeCombo.Name = "";
            this.TypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.TypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TypeCombo.Size = new System.Drawing.Size(225, 20);
            this.TypeCombo.TabIndex = 3;
            // 
            // UnitCombo
            // 
            this.UnitCombo.EditValue = "";
            this.UnitCombo.Location = new System.Drawing.Point(114, 31);
            this.UnitCombo.Name = "";
            this.UnitCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UnitCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.UnitCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UnitCombo.Size = new System.Drawing.Size(225, 20);
            this.UnitCombo.TabIndex = 0;
            // 
            // ModeCombo
            // 
            this.ModeCombo.EditValue = "";
            this.ModeCombo.Location = new System.Drawing.Point(114, 60);
            this.ModeCombo.Name = "";
            this.ModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ModeCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.ModeCombo.Size = new System.Drawing.Size(225, 20);
            this.ModeCombo.TabIndex = 2;
            // 
            // StageCombo
            // 
            this.StageCombo.EditValue = "";
            this.StageCombo.Location = new System.Drawing.Point(114, 87);
            this.StageCombo.Name = "";
            this.StageCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StageCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.StageCombo.Size = new System.Drawing.Size(225, 20);
            this.StageCombo.TabIndex = 4;
            // 
            // PriorityCombo
            // 
            this.PriorityCombo.EditValue = "";
            this.PriorityCombo.Location = new System.Drawing.Point(465, 87);
            this.PriorityCombo.Name = "";
            this.PriorityCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriorityCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.PriorityCombo.Size = new System.Drawing.Size(225, 20);
            this.PriorityCombo.TabIndex = 5;
            // 
            // RegionCombo
            // 
            this.RegionCombo.EditValue = "";
            this.RegionCombo.Location = new System.Drawing.Point(465, 33);
            this.RegionCombo.Name = "";
            this.RegionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RegionCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.RegionCombo.Size = new System.Drawing.Size(225, 20);
            this.RegionCombo.TabIndex = 1;
            // 
            // TagsCombo
            // 
            this.TagsCombo.EditValue = "";
            this.TagsCombo.Location = new System.Drawing.Point(114, 118);
            this.TagsCombo.Name = "";
            this.TagsCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TagsCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TagsCombo.Size = new System.Drawing.Size(225, 20);
            this.TagsCombo.TabIndex = 6;
            // 
            // DescriptionMemo
            // 
            this.DescriptionMemo.Location = new System.Drawing.Point(465, 141);
            this.DescriptionMemo.Name = "";
            this.DescriptionMemo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DescriptionMemo.Size = new System.Drawing.Size(225, 20);
            this.DescriptionMemo.TabIndex = 10;
            // 
            // ScopeCombo
            // 
            this.ScopeCombo.Location = new System.Drawing.Point(465, 114);
            this.ScopeCombo.Name = "";
            this.ScopeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ScopeCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.ScopeCombo.Size = new System.Drawing.Size(225, 20);
            this.ScopeCombo.TabIndex = 7;
            // 
            // attachmentGroup
            // 
            this.attachmentGroup.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.attachmentGroup.AppearanceCaption.Options.UseForeColor = true;
            this.attachmentGroup.Controls.Add(this.attachmentNameLabel);
            this.attachmentGroup.Controls.Add(this.attachmentPathLabel);
            this.attachmentGroup.Controls.Add(this.attachmentSizeLabel);
            this.attachmentGroup.Controls.Add(this.ApprovalEdit);
            this.attachmentGroup.Controls.Add(this.ReviewerEdit);
            this.attachmentGroup.Controls.Add(this.attachmentTypeLabel);
            this.attachmentGroup.Controls.Add(this.statusLabel);
            this.attachmentGroup.Controls.Add(this.statusNoteLabel);
            this.attachmentGroup.Controls.Add(this.SubjectEdit);
            this.attachmentGroup.Controls.Add(this.ContentEdit);
            this.attachmentGroup.Controls.Add(this.TitleEdit);
            this.attachmentGroup.Controls.Add(this.CodeEdit);
            this.attachmentGroup.Location = new System.Drawing.Point(12, 192);
            this.attachmentGroup.Name = "";
            this.attachmentGroup.Size = new System.Drawing.Size(744, 123);
            this.attachmentGroup.TabIndex = 11;
            this.attachmentGroup.Text = "";
            // 
            // attachmentNameLabel
            // 
            this.attachmentNameLabel.Location = new System.Drawing.Point(399, 63);
            this.attachmentNameLabel.Name = "";
            this.attachmentNameLabel.Size = new System.Drawing.Size(57, 14);
            this.attachmentNameLabel.TabIndex = 2;
            this.attachmentNameLabel.Text = "";
            // 
            // attachmentPathLabel
            // 
            this.attachmentPathLabel.Location = new System.Drawing.Point(71, 89);
            this.attachmentPathLabel.Name = "";
            this.attachmentPathLabel.Size = new System.Drawing.Size(36, 14);
            this.attachmentPathLabel.TabIndex = 2;
            this.attachmentPathLabel.Text = "";
            // 
            // attachmentSizeLabel
            // 
            this.attachmentSizeLabel.Location = new System.Drawing.Point(408, 37);
            this.attachmentSizeLabel.Name = "";
            this.attachmentSizeLabel.Size = new System.Drawing.Size(48, 14);
            this.attachmentSizeLabel.TabIndex = 1;
            this.attachmentSizeLabel.Text = "";
            // 
            // ApprovalEdit
            // 
            this.ApprovalEdit.Location = new System.Drawing.Point(465, 59);
            this.ApprovalEdit.Name = "";
            this.ApprovalEdit.Size = new System.Drawing.Size(225, 20);
            this.ApprovalEdit.TabIndex = 3;
            // 
            // ReviewerEdit
            // 
            this.ReviewerEdit.Location = new System.Drawing.Point(114, 86);
            this.ReviewerEdit.Name = "";
            this.ReviewerEdit.Size = new System.Drawing.Size(225, 20);
            this.ReviewerEdit.TabIndex = 4;
            // 
            // attachmentTypeLabel
            // 
            this.attachmentTypeLabel.Location = new System.Drawing.Point(424, 89);
            this.attachmentTypeLabel.Name = "";
            this.attachmentTypeLabel.Size = new System.Drawing.Size(32, 14);
            this.attachmentTypeLabel.TabIndex = 0;
            this.attachmentTypeLabel.Text = "";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(75, 62);
            this.statusLabel.Name = "";
            this.statusLabel.Size = new System.Drawing.Size(32, 14);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "";
            // 
            // statusNoteLabel
            // 
            this.statusNoteLabel.Location = new System.Drawing.Point(75, 37);
            this.statusNoteLabel.Name = "";
            this.statusNoteLabel.Size = new System.Drawing.Size(32, 14);
            this.statusNoteLabel.TabIndex = 0;
            this.statusNoteLabel.Text = "";
            // 
            // SubjectEdit
            // 
            this.SubjectEdit.Location = new System.Drawing.Point(465, 34);
            this.SubjectEdit.Name = "";
            this.SubjectEdit.Size = new System.Drawing.Size(225, 20);
            this.SubjectEdit.TabIndex = 1;
            // 
            // ContentEdit
            // 
            this.ContentEdit.Location = new System.Drawing.Point(465, 86);
            this.ContentEdit.Name = "";
            this.ContentEdit.Size = new System.Drawing.Size(225, 20);
            this.ContentEdit.TabIndex = 5;
            // 
            // checkButton
            // 
            this.checkButton.Appearance.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButton.Appearance.Options.UseFont = true;
            this.checkButton.Location = new System.Drawing.Point(41, 24);
            this.checkButton.Name = "";
            this.checkButton.Size = new System.Drawing.Size(70, 40);
            this.checkButton.TabIndex = 0;
            this.checkButton.Text = "";
            this.checkButton.Click += new System.EventHandler(this.SaveRecord);
            // 
            // hintLabel
            // 
            this.hintLabel.Location = new System.Drawing.Point(494, 130);
            this.hintLabel.Name = "";
            this.hintLabel.Size = new System.Drawing.Size(60, 14);
            this.hintLabel.TabIndex = 17;
            this.hintLabel.Text = "";
            // 
            // checkDateLabel
            // 
            this.checkDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.checkDateLabel.Appearance.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDateLabel.Location = new System.Drawing.Point(193, 86);
            this.checkDateLabel.Name = "";
            this.checkDateLabel.Size = new System.Drawing.Size(290, 35);
            this.checkDateLabel.TabIndex = 16;
            this.checkDateLabel.Text = "";
            // 
            // printButton
            // 
            this.printButton.Appearance.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.Appearance.Options.UseFont = true;
            this.printButton.Location = new System.Drawing.Point(117, 24);
            this.printButton.Name = "";
            this.printButton.Size = new System.Drawing.Size(70, 40);
            this.printButton.TabIndex = 1;
            this.printButton.Text = "";
            this.printButton.Click += new System.EventHandler(this.LoadDocument);
            // 
            // NumberEdit
            // 
            this.NumberEdit.Location = new System.Drawing.Point(560, 127);
            this.NumberEdit.Name = "";
            this.NumberEdit.Size = new System.Drawing.Size(185, 20);
            this.NumberEdit.TabIndex = 4;
            // 
            // DocumentCheckForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 639);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.NumberEdit);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.checkButton);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.checkDateLabel);
            this.Controls.Add(this.printButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FillFormFields);
            ((System.ComponentModel.ISupportInitialize)(this.ProjectNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEdit.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicInfoGroup)).EndInit();
            this.basicInfoGroup.ResumeLayout(false);
            this.basicInfoGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reviewGroup)).EndInit();
            this.reviewGroup.ResumeLayout(false);
            this.reviewGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FooterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagsCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentGroup)).EndInit();
            this.attachmentGroup.ResumeLayout(false);
            this.attachmentGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovalEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
