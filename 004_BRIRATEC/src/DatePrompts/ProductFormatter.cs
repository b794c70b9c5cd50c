/*
 * Picks an input dialog by comparing the third argument against strings fetched by numeric code,
 * and returns the text that dialog yields. One case instead returns the current time in a
 * looked-up format, and any empty outcome becomes a looked-up fallback string.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using NHibernate.Cfg;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
namespace DatePrompts
{
	internal partial class ProductFormatter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PromptForDate(Object a, Object b, Object c)
		{
			string result = "";
			// The cases are tried in order, and the first looked-up value equal to c decides the
			// branch.
			if (object.Equals(c, LookupStringByCode(3492)))
			{
				BRIRATEC.Template.Public.BDWRYForm personForm = new BRIRATEC.Template.Public.BDWRYForm();
				// Only an OK result takes the form's value; a cancelled dialog leaves result
				// empty.
				if (personForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					result = personForm.returnStr;
				}
			}
			else if (object.Equals(c, LookupStringByCode(59986)))
			{
				BRIRATEC.Template.Public.RQForm dateForm = new BRIRATEC.Template.Public.RQForm();
				if (dateForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					result = dateForm.returnDate;
				}
			}
			else if (object.Equals(c, LookupStringByCode(60010)))
			{
				BRIRATEC.Template.Public.JEForm amountForm = new BRIRATEC.Template.Public.JEForm();
				if (amountForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					result = amountForm.returnStr;
				}
			}
			else if (object.Equals(c, LookupStringByCode(59532)))
			{
				DateTime now = DateTime.Now;
				result = now.ToString((string)LookupStringByCode(21908));
			}
			// An unmatched c or a cancelled dialog both leave result empty and end here with the
			// fallback.
			if (string.IsNullOrEmpty(result))
			{
				return (string)LookupStringByCode(35634);
			}
			return result;
		}
	}
}
