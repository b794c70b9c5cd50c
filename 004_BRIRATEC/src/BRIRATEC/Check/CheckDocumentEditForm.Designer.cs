#pragma warning disable 109
namespace BRIRATEC.Check {
  #region using

  using System;
  using NYZFModel;
  #endregion
  
  
  public partial class CheckDocumentEditForm {
    
    private void OnFormLoad(object sender, System.EventArgs e) {
            this.objectGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckObjectForDoc>() { this.checkObject };
            this.productGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckProduct>() { this.firstProduct };
            this.checkGrid.DataSource = new System.Collections.Generic.List<NYZFModel.CheckProduct>() { this.secondProduct };

            this.detailGradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138334)));
            this.footerAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138366), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.codeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138388), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.docDate.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138034)));
            this.expiryDate.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138410)));
            this.priorityCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138434)));
            this.approvalCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138446)));
            this.detailResultCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138460)));
            this.productTypeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138476)));
            this.footerPriorityCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138492)));
            this.footerCategoryCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138510)));
            this.detailLotEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138528), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.detailUnitCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138540), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.codeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138556), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.footerSourceCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138570), false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ownerButton.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(23524)));
            this.endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138588)));
            this.detailStatusCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138606)));
            this.kindCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138618)));
            this.finishCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138634)));
            this.footerGradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138648)));
            this.footerApprovalCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138666)));
            this.footerReviewCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138678)));
            this.colorCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138694)));
            this.footerResultCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138708)));
            this.docNoEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138726)));
            this.footerQtyEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138738)));
            this.codeText.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138752)));
            this.footerNameEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138766)));
            this.detailInspectorCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138782)));
            this.stageCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138796)));
            this.footerLotCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138814)));
            this.footerStatusCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138830)));
            this.g9f4lkedPuE.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138850)));
            this.gradeCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138862)));
            this.footerMethodCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138878)));
            this.footerUnitCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138892)));
            this.countText.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138910)));
            this.footerRemarkEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138926)));
            this.footerTaxEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138944)));
            this.footerCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138958)));
            this.categoryCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138974)));
            this.checkedItemCombo.DataBindings.Add(new System.Windows.Forms.Binding(OK994GaesHph1bjahJeZ(22296), this.currentDoc, OK994GaesHph1bjahJeZ(138986)));

            this.UpdateColumnVisibility();
        }
  }
}
