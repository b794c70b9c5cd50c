using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Main;
using BRIRATEC.Check;
using BRIRATEC.Public;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The agricultural-input sampling notices, from the main window's 农资抽样 item: a notice typed into
    /// the editor (AddOrEditCheckDocForm) that 新增 opens is saved with its product and inspected party,
    /// the notice list (CheckDocListForm) finds it, reopens it, deletes it, and turns one into a
    /// general-procedure case up to the hidden table name (31890).
    /// The list reads the view V_CheckProductDoc (Schema.sql:
    /// "CREATE VIEW V_CheckProductDoc AS SELECT *, CreateDate AS CreatedDate FROM CheckProductDoc;").
    /// Its SQL writes the dates as the current culture does; the tests run under the culture the
    /// program is written for.
    /// </summary>
    public class CheckDocListTests : TestDatabase
    {
        private readonly List<Exception> errors = new List<Exception>();
        private readonly List<string> messages = new List<string>();

        /// <summary>Answers the messages with OK, records them and the errors shown, and closes the rest.</summary>
        private System.Windows.Forms.Timer AnswerDialogs()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(f, "msgbox_text"));
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (f is ShowErrorForm)
                        {
                            errors.Add(Field<Exception>(f, "m_Err"));
                        }
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private static void Login()
        {
            SysPublicObj.CurrentUser = new User { ID = "u1", Code = "001", UserName = "张三" };
            SysPublicObj.DWInfo = new UnitInfo { ID = "d1", DWMC = "某县农业执法大队" };
        }

        /// <summary>
        /// Opens a new notice with the list's 新增 and types it in as a user does: number, company and
        /// product type in their editors (the date emptied when it is ""), the party's name in its grid;
        /// for each product 新增, its production date, 编辑 (the product window opens), its name in the
        /// product grid, then 保存. The handlers are run directly: under Mono a modal dialog leaves the
        /// editor disabled while the list, stopped in its Load, is still counted as open.
        /// </summary>
        private static CheckProductDoc SaveNotice(CheckDocListForm list, string number, string date, string company, params string[] products)
        {
            Click(list, "btnAdd_Click");
            using (AddOrEditCheckDocForm form = Application.OpenForms.OfType<AddOrEditCheckDocForm>().Single())
            {
                Field<TextEdit>(form, "CodeText").Text = number;
                if (date != null)
                {
                    Field<DateEdit>(form, "CheckDateEdit").Text = date;
                }
                Field<TextEdit>(form, "TitleText").Text = company;
                Field<ComboBoxEdit>(form, "CheckTypeCombo").Text = "农药";
                Field<GridView>(form, "sampleGridView").SetRowCellValue(0, "QYMDMC", company);
                foreach (string product in products)
                {
                    Click(form, "OnNewProduct");
                    Field<ButtonEdit>(form, "productionDateEdit").Text = "2024-05-01";
                    Click(form, "OnOpenProductDetail");
                    Field<GridView>(form, "productGridView").SetRowCellValue(0, "ProductName", product);
                    Click(form, "OnSaveClick");
                }
                return Field<CheckProductDoc>(form, "currentDoc");
            }
        }

        [Fact]
        public void ANoticeTypedInFromTheItemIsSavedListedReopenedDeletedAndItsConversionStopsAtTheHiddenTableName()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                Login();
                using (MainForm main = new MainForm())
                {
                    // The list's Load stops at the hidden 21176; its dates are set below as a user does.
                    Field<RibbonControl>(main, "ribbon").Items.Single(i => i.Caption == "农资抽样").PerformClick();
                    CheckDocListForm list = Application.OpenForms.OfType<CheckDocListForm>().Single();
                    CheckProductDoc doc;
                    using (System.Windows.Forms.Timer timer = AnswerDialogs())
                    {
                        doc = SaveNotice(list, "2024-001", null, "某农资店", "农药A", "农药B");
                    }
                    CheckProductDoc saved = NHDBHelper.FindById<CheckProductDoc>(doc.ID);
                    Assert.Equal("2024-001", saved.DOCNAME);
                    Assert.Equal("某农资店", saved.COMPANYNAME);
                    Assert.Equal(DateTime.Today, DateTime.Parse(saved.DOCDATE));
                    Assert.Equal("001", saved.ORGNO);
                    Assert.Equal("张三", saved.CheckPerson);
                    Assert.Equal("某县农业执法大队", saved.CheckOrgName);
                    Assert.Equal(1, saved.Version);
                    // The editor holds one product: a new product keeps the old one's row.
                    CheckProduct product = Assert.Single(NHDBHelper.GetAll<CheckProduct>());
                    Assert.Equal("农药B", product.ProductName);
                    Assert.Equal(doc.ID, product.DocID);
                    Assert.Equal("农药", product.ProductType);
                    Assert.Equal("2024-05-01", product.SCRQ);
                    CheckObjectForDoc party = Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>());
                    Assert.Equal(doc.ID, party.DocID);
                    Assert.Equal("某农资店", party.QYMDMC);

                    messages.Clear();
                    using (System.Windows.Forms.Timer timer = AnswerDialogs())
                    {
                        // The same number, date, company and unit again is refused; an empty number or date is asked for.
                        SaveNotice(list, "2024-001", null, "某农资店", "农药C");
                        SaveNotice(list, "", null, "某农资店", "农药D");
                        SaveNotice(list, "2024-003", "", "某农资店", "农药E");
                        Assert.Single(NHDBHelper.GetAll<CheckProductDoc>());
                        SaveNotice(list, "2024-002", null, "另一农资店", "化肥A");
                    }
                    Assert.Equal(new[] { "文书已经存在", "请先输入文书编号", "请先输入文书编号", "保存成功！" }, messages);

                    using (System.Windows.Forms.Timer timer = AnswerDialogs())
                    {
                        Field<DateEdit>(list, "dtKSSJ").DateTime = DateTime.Today.AddDays(-1);
                        Field<DateEdit>(list, "dtJSSJ").DateTime = DateTime.Today;
                        Click(list, "simpleButton1_Click");
                        DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gcZFJL").DataSource;
                        Assert.Equal(2, rows.Rows.Count);
                        Assert.Equal(new[] { 1, 2 }, rows.Rows.Cast<DataRow>().Select(r => (int)r["flag"]));

                        GridView view = Field<GridView>(list, "gridZFJL");
                        view.FocusedRowHandle = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["ID"] == doc.ID);
                        // A double-click reopens the notice with what was typed in.
                        Call(list, "gridView1_DoubleClick", view, EventArgs.Empty);
                        using (AddOrEditCheckDocForm form = Application.OpenForms.OfType<AddOrEditCheckDocForm>().Single())
                        {
                            Assert.Equal("2024-001", Field<TextEdit>(form, "CodeText").Text);
                            Assert.Equal("某农资店", Field<TextEdit>(form, "TitleText").Text);
                            Assert.Equal("农药B", ((List<CheckProduct>)Field<DevExpress.XtraGrid.GridControl>(form, "productGrid").DataSource).Single().ProductName);
                            Assert.Equal("某农资店", ((List<CheckObjectForDoc>)Field<DevExpress.XtraGrid.GridControl>(form, "ObjectGrid").DataSource).Single().QYMDMC);
                        }

                        Click(list, "btnYBCX_Click");
                        Assert.Contains("\u00AB31890\u00BB", Assert.Single(errors).Message);
                        Assert.Empty(NHDBHelper.GetAll<DocumentDraft>());

                        Click(list, "btnDeleteYBCX_Click");
                        Assert.Null(NHDBHelper.FindById<CheckProductDoc>(doc.ID));
                        // Its product and party go with it; the other notice keeps its own.
                        Assert.DoesNotContain(NHDBHelper.GetAll<CheckProduct>(), p => p.DocID == doc.ID);
                        Assert.DoesNotContain(NHDBHelper.GetAll<CheckObjectForDoc>(), o => o.DocID == doc.ID);
                        Assert.Single(NHDBHelper.GetAll<CheckProductDoc>());
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>The date search, under zh-CN and the machine's culture: a range finds the notices in it and none outside.</summary>
        [Fact]
        public void TheDateSearchFindsOnlyTheNoticesOfItsRange()
        {
            NHDBHelper.SaveOrUpdate(new CheckProductDoc { ID = "today", CreateDate = DateTime.Today.AddHours(9) });
            NHDBHelper.SaveOrUpdate(new CheckProductDoc { ID = "older", CreateDate = DateTime.Today.AddDays(-3).AddHours(15) });
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (CultureInfo searched in new[] { new CultureInfo("zh-CN"), culture })
                {
                    Thread.CurrentThread.CurrentCulture = searched;
                    using (CheckDocListForm list = new CheckDocListForm())
                    {
                        Field<DateEdit>(list, "dtKSSJ").DateTime = DateTime.Today.AddDays(-1);
                        Field<DateEdit>(list, "dtJSSJ").DateTime = DateTime.Today;
                        Click(list, "simpleButton1_Click");
                        DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gcZFJL").DataSource;
                        Assert.Equal("today", Assert.Single(rows.Rows.Cast<DataRow>())["ID"]);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
