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
			// Field types are matched by resource text, and only the first matching branch runs; a
			// type that matches none leaves text empty and ends up as the default.
			if (TextEquals(c, GetResourceText(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				// A cancelled or closed dialog leaves text empty, which the checks below turn into
				// the default.
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			else if (TextEquals(c, GetResourceText(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59532)))
			{
				dateTime = GetCurrentTime();
				text = dateTime.ToString((string)GetResourceText(21908));
			}
			// Null from a dialog's return property and an empty string both collapse to the
			// default text, so callers always get that default rather than null or empty.
			if (text == null)
			{
				return (string)GetResourceText(35634);
			}
			if (TextEquals(text, string.Empty))
			{
				return (string)GetResourceText(35634);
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
			// A stored value wins: the pickers and session lookups below run only when the lookup
			// yields the same text as the default, so a field already filled never reopens a
			// dialog.
			text = (string)LookupValue(c, ConvertKey(b));
			if (TextDiffers(text, GetResourceText(35634)))
			{
				return text;
			}
			// Unlike the other prompt methods, this one also answers info and session field types
			// without showing any dialog.
			if (TextEquals(c, GetResourceText(59532)))
			{
				dateTime = GetCurrentTime();
				text = dateTime.ToString((string)GetResourceText(21908));
			}
			else if (TextEquals(c, GetResourceText(59572)))
			{
				// The current info is fetched again in each branch, so each read sees the state at
				// the time the field is filled.
				text = (string)ReadInfoText(GetCurrentInfo());
			}
			else if (TextEquals(c, GetResourceText(59556)))
			{
				text = (string)ReadInfoCode(GetCurrentInfo());
			}
			else if (TextEquals(c, GetResourceText(24894)))
			{
				text = (string)ReadInfoName(GetCurrentInfo());
			}
			else if (TextEquals(c, GetResourceText(59588)))
			{
				text = (string)ReadSessionText(GetSessionInfo());
			}
			else if (TextEquals(c, GetResourceText(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			if (text == null)
			{
				return (string)GetResourceText(35634);
			}
			if (TextEquals(text, string.Empty))
			{
				return (string)GetResourceText(35634);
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
			// Only this method offers the list-choice picker; the other prompt methods send that
			// field type straight to the default.
			if (TextEquals(c, GetResourceText(3492)))
			{
				bdwryform = new BRIRATEC.Template.Public.BDWRYForm();
				if (bdwryform.ShowDialog() == DialogResult.OK)
				{
					text = bdwryform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59600)))
			{
				listSelectionForm = new BRIRATEC.Template.Public.ListSelectionForm();
				if (listSelectionForm.ShowDialog() == DialogResult.OK)
				{
					text = listSelectionForm.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59986)))
			{
				rqform = new BRIRATEC.Template.Public.RQForm();
				if (rqform.ShowDialog() == DialogResult.OK)
				{
					text = rqform.returnDate;
				}
			}
			else if (TextEquals(c, GetResourceText(60010)))
			{
				jeform = new BRIRATEC.Template.Public.JEForm();
				if (jeform.ShowDialog() == DialogResult.OK)
				{
					text = jeform.returnStr;
				}
			}
			else if (TextEquals(c, GetResourceText(59532)))
			{
				dateTime = GetCurrentTime();
				text = dateTime.ToString((string)GetResourceText(21908));
			}
			if (text == null)
			{
				return (string)GetResourceText(35634);
			}
			if (TextEquals(text, string.Empty))
			{
				return (string)GetResourceText(35634);
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatDate(DateTime a, object b)
		{
			// Starts as the default, so an unmatched style returns the default text instead of a
			// formatted date.
			string text = (string)GetResourceText(35634);
			if (TextEquals(b, GetResourceText(59532)))
			{
				text = a.ToString((string)GetResourceText(21908));
			}
			else if (TextEquals(b, GetResourceText(63212)))
			{
				text = a.ToString((string)GetResourceText(66992));
			}
			else if (TextEquals(b, GetResourceText(63170)))
			{
				// This style uses the same format resource as the today style above, so both give
				// the same output for the same date.
				text = a.ToString((string)GetResourceText(21908));
			}
			else if (TextEquals(b, GetResourceText(63196)))
			{
				// This style is built by a conversion routine rather than a format string.
				text = (string)ConvertDate(a);
			}
			return text;
		}
	}
}
