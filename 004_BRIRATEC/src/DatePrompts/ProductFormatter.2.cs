/*
 * Turns a keyword into text for a caller: each method compares its keyword argument against
 * strings fetched by numeric code in an if/else chain, so the first match wins. Matching keywords
 * either open a modal dialog and take its returned value, format a date, or read fields from
 * public work info or the current user. A keyword that matches nothing, a cancelled dialog and a
 * null or empty result all produce the string looked up by code 35634. PromptForValue first tries
 * a combined lookup and only falls back to the keyword chain when that yields the fallback string.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace DatePrompts
{
	internal partial class ProductFormatter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PromptForText(object a, object b, object c)
		{
			string text = "";
			BRIRATEC.Template.Public.BDWRYForm bdwryform = null;
			BRIRATEC.Template.Public.RQForm rqform = null;
			BRIRATEC.Template.Public.JEForm jeform = null;
			DateTime dateTime = default(DateTime);
			// PromptForText handles three dialog keywords plus the current-date keyword; c is the
			// only argument it reads.
			if (AreStringsEqual(c, LookupStringByCode(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				// Only an OK result copies the form's value; a cancelled or closed dialog leaves
				// text as "", which the empty check below turns into the fallback string.
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59532)))
			{
				dateTime = GetCurrentDateTime();
				// The format string comes from code 21908, the same format the other methods use
				// for this keyword.
				text = dateTime.ToString((string)LookupStringByCode(21908));
			}
			// Both null and empty map to the same fallback string, so callers see a single value
			// for "nothing entered".
			if (text == null)
			{
				return (string)LookupStringByCode(35634);
			}
			if (AreStringsEqual(text, string.Empty))
			{
				return (string)LookupStringByCode(35634);
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PromptForValue(object a, object b, object c)
		{
			string text = "";
			BRIRATEC.Template.Public.BDWRYForm bdwryform = null;
			BRIRATEC.Template.Public.RQForm rqform = null;
			BRIRATEC.Template.Public.JEForm jeform = null;
			DateTime dateTime = default(DateTime);
			// CombineValues receives the keyword c and the id read from b by GetXzjgDsrid.
			text = (string)CombineValues(c, GetXzjgDsrid(b));
			// Any result other than the fallback string is returned at once, so no dialog is shown
			// and the keyword chain below is skipped.
			if (AreStringsDifferent(text, LookupStringByCode(35634)))
			{
				return text;
			}
			if (AreStringsEqual(c, LookupStringByCode(59532)))
			{
				dateTime = GetCurrentDateTime();
				text = dateTime.ToString((string)LookupStringByCode(21908));
			}
			else if (AreStringsEqual(c, LookupStringByCode(59572)))
			{
				// GetPublicWorkInfo is called anew in each of these three branches, and each
				// branch reads a different field from its result.
				text = (string)GetBdwxDh(GetPublicWorkInfo());
			}
			else if (AreStringsEqual(c, LookupStringByCode(59556)))
			{
				text = (string)GetBdwxDz(GetPublicWorkInfo());
			}
			else if (AreStringsEqual(c, LookupStringByCode(24894)))
			{
				text = (string)GetBdwxDwmc(GetPublicWorkInfo());
			}
			else if (AreStringsEqual(c, LookupStringByCode(59588)))
			{
				text = (string)GetUserName(GetCurrentUser());
			}
			else if (AreStringsEqual(c, LookupStringByCode(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			// A getter above that returns null also ends here, so null from work info or the user
			// name becomes the fallback string.
			if (text == null)
			{
				return (string)LookupStringByCode(35634);
			}
			if (AreStringsEqual(text, string.Empty))
			{
				return (string)LookupStringByCode(35634);
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string PromptForString(object a, object b, object c)
		{
			string text = "";
			BRIRATEC.Template.Public.BDWRYForm bdwryform = null;
			BRIRATEC.Template.Public.ListSelectionForm listSelectionForm = null;
			BRIRATEC.Template.Public.RQForm rqform = null;
			BRIRATEC.Template.Public.JEForm jeform = null;
			DateTime dateTime = default(DateTime);
			// Same chain as PromptForText, plus the keyword from code 59600, which opens a list
			// selection dialog.
			if (AreStringsEqual(c, LookupStringByCode(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59600)))
			{
				listSelectionForm = new BRIRATEC.Template.Public.ListSelectionForm();
				if (listSelectionForm.ShowDialog() == DialogResult.OK)
				{
					text = listSelectionForm.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (AreStringsEqual(c, LookupStringByCode(59532)))
			{
				dateTime = GetCurrentDateTime();
				text = dateTime.ToString((string)LookupStringByCode(21908));
			}
			if (text == null)
			{
				return (string)LookupStringByCode(35634);
			}
			if (AreStringsEqual(text, string.Empty))
			{
				return (string)LookupStringByCode(35634);
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EvaluateDateExpression(DateTime a, object b)
		{
			// Starting from the fallback string means an unmatched b returns it unchanged.
			string text = (string)LookupStringByCode(35634);
			// Formats the given date a rather than the current time; the keywords from codes 59532
			// and 63170 give the same output, both using format 21908.
			if (AreStringsEqual(b, LookupStringByCode(59532)))
			{
				text = a.ToString((string)LookupStringByCode(21908));
			}
			else if (AreStringsEqual(b, LookupStringByCode(63212)))
			{
				// Uses a separate format string, the one from code 66992.
				text = a.ToString((string)LookupStringByCode(66992));
			}
			else if (AreStringsEqual(b, LookupStringByCode(63170)))
			{
				text = a.ToString((string)LookupStringByCode(21908));
			}
			else if (AreStringsEqual(b, LookupStringByCode(63196)))
			{
				text = (string)FormatCnDate(a);
			}
			// Unlike the prompt methods, there is no null or empty check here, so the result of
			// FormatCnDate is returned as it is.
			return text;
		}
	}
}
