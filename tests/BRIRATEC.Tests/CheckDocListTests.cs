using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRIRATEC.Check;
using BRIRATEC.Public;
using NYZFModel;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The agricultural-input sampling notices: the notice editor (AddOrEditCheckDocForm) saves a
    /// notice with its product and inspected party, the notice list (CheckDocListForm) finds it,
    /// deletes it, and turns one into a general-procedure case up to the hidden table name (31890).
    /// The list reads the view V_CheckProductDoc (Schema.sql:
    /// "CREATE VIEW V_CheckProductDoc AS SELECT *, CreateDate AS CreatedDate FROM CheckProductDoc;").
    /// Its SQL compares dates as the current culture writes them; SQLite compares text, so the
    /// tests run under a culture that writes ISO dates.
    /// </summary>
    public class CheckDocListTests : TestDatabase
    {
        private readonly List<Exception> errors = new List<Exception>();

        /// <summary>Answers the confirmations with OK, records the errors shown and closes the rest.</summary>
        private System.Windows.Forms.Timer AnswerDialogs()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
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

        /// <summary>Saves a notice through the editor, the way its save button does.</summary>
        private static CheckProductDoc SaveNotice(string number, string company, params string[] products)
        {
            using (AddOrEditCheckDocForm form = new AddOrEditCheckDocForm())
            {
                CheckProductDoc doc = Field<CheckProductDoc>(form, "currentDoc");
                doc.DOCNAME = number;
                doc.COMPANYNAME = company;
                doc.ProductType = "农药";
                CheckObjectForDoc party = Field<CheckObjectForDoc>(form, "checkObject");
                party.QYMDMC = company;
                foreach (string product in products)
                {
                    Click(form, "OnNewProduct");
                    Field<CheckProduct>(form, "checkProduct").ProductName = product;
                    Click(form, "OnSaveClick");
                }
                return doc;
            }
        }

        [Fact]
        public void ANoticeIsSavedListedDeletedAndItsConversionStopsAtTheHiddenTableName()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                Login();
                CheckProductDoc doc;
                using (System.Windows.Forms.Timer timer = AnswerDialogs())
                {
                    doc = SaveNotice("2024-001", "某农资店", "农药A", "农药B");
                }
                CheckProductDoc saved = NHDBHelper.FindById<CheckProductDoc>(doc.ID);
                Assert.Equal("2024-001", saved.DOCNAME);
                Assert.Equal("张三", saved.CheckPerson);
                Assert.Equal("某县农业执法大队", saved.CheckOrgName);
                Assert.Equal(1, saved.Version);
                // The editor holds one product: a new product keeps the old one's row.
                CheckProduct product = Assert.Single(NHDBHelper.GetAll<CheckProduct>());
                Assert.Equal("农药B", product.ProductName);
                Assert.Equal(doc.ID, product.DocID);
                Assert.Equal("农药", product.ProductType);
                Assert.Equal(doc.ID, Assert.Single(NHDBHelper.GetAll<CheckObjectForDoc>()).DocID);

                using (System.Windows.Forms.Timer timer = AnswerDialogs())
                {
                    // The same number, date, company and unit again is refused.
                    SaveNotice("2024-001", "某农资店", "农药C");
                    Assert.Single(NHDBHelper.GetAll<CheckProductDoc>());
                    SaveNotice("2024-002", "另一农资店", "化肥A");
                }

                using (System.Windows.Forms.Timer timer = AnswerDialogs())
                using (CheckDocListForm list = new CheckDocListForm())
                {
                    Field<DevExpress.XtraEditors.DateEdit>(list, "dtKSSJ").DateTime = DateTime.Today.AddDays(-1);
                    Field<DevExpress.XtraEditors.DateEdit>(list, "dtJSSJ").DateTime = DateTime.Today;
                    Click(list, "simpleButton1_Click");
                    DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(list, "gcZFJL").DataSource;
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal(new[] { 1, 2 }, rows.Rows.Cast<DataRow>().Select(r => (int)r["flag"]));

                    DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridZFJL");
                    view.FocusedRowHandle = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["ID"] == doc.ID);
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
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
