/*
 * Fills the input fields of a DCSoft Writer document from one InspectionBasicInfo record, one
 * field per SetValue call. SetValue reads a key from the field's attributes and compares it with
 * strings looked up by numeric id. On a match it writes a record member, the unit name from
 * SysPublicObj, or details of a CheckObject looked up by the record's DSRID. Which CheckObject
 * keys are filled depends on its DXLB. The ZFRY list supplies its first two entries.
 */
using System;
using NYZFModel;
using BRIRATEC.Public;
using DCSoft.Writer.Dom;
using App.Check.Print;

namespace BRIRATEC.XZZF.JYCX.Print
{
	public class DANGCHANGCHUFACG: DocPrint
	{
		/// <summary>
		/// Set once by the constructor and read on every SetValue call.
		/// </summary>
		private InspectionBasicInfo junz;

		/// <summary>Prints the given simple-procedure case.</summary>
		public DANGCHANGCHUFACG(object obj)
		{
			// An argument of another type throws InvalidCastException here.
			junz = (InspectionBasicInfo)obj;
		}

		public void SetValue(XTextInputFieldElement fieldElement)
		{
			fieldElement.Text = GetStringResource(35634);
			if (fieldElement == null)
				return;

			// Every comparison below uses this key, so it alone decides which value the field
			// receives.
			string loc_1 = fieldElement.Attributes.GetValue(GetStringResource(37352));

			if (loc_1 == GetStringResource(21216))
			{
				// XH is turned into a string first so that it also passes through CheckString
				// before the four values are formatted together.
				fieldElement.Text = string.Format(GetStringResource(37404),
					CheckString(junz.XZQHJC),
					CheckString(junz.CFJGJC),
					CheckString(junz.NF),
					CheckString(junz.XH.ToString()));
			}
			else if (loc_1 == GetStringResource(22266))
			{
				// Comes from shared state, not from the record.
				fieldElement.Text = CheckString(SysPublicObj.DWInfo.DWMC);
			}
			else if (loc_1 == GetStringResource(32106))
			{
				fieldElement.Text = CheckString(junz.CFRQ);
			}
			else if (loc_1 == GetStringResource(37374))
			{
				// Null or empty CFYJNR gives the same text used as the initial value; otherwise
				// the decoded result is cast to string.
				if (string.IsNullOrEmpty(junz.CFYJNR))
					fieldElement.Text = GetStringResource(35634);
				else
					fieldElement.Text = (string)BRIRATEC.Public.Tools.DecodeDocumentText(junz.CFYJNR);
			}
			else if (loc_1 == GetStringResource(13332))
			{
				fieldElement.Text = CheckString(junz.WFFG);
			}
			else if (loc_1 == GetStringResource(37392))
			{
				fieldElement.Text = CheckString(Convert.ToString(junz.CFJE));
			}

			// Runs on every call, whatever the key, so each field costs one lookup by DSRID.
			CheckObject cko = NHDBHelper.GetObjectByPropertyName<CheckObject>(GetStringResource(10120), junz.DSRID);
			if (cko != null && !string.IsNullOrEmpty(cko.DXLB))
			{
				// Keys of the other DXLB category are set to the initial text, so those fields get
				// that text for this party type.
				if (cko.DXLB == GetStringResource(22486))
				{
					if (loc_1 == GetStringResource(27888))
						fieldElement.Text = CheckString(cko.DZ);
					else if (loc_1 == GetStringResource(37456))
						fieldElement.Text = CheckString(cko.QYMDMC);
					else if (loc_1 == GetStringResource(37478))
						fieldElement.Text = CheckString(cko.DH);
					else if (loc_1 == GetStringResource(37464))
						fieldElement.Text = CheckString(cko.FRFZR);
					else if (loc_1 == GetStringResource(27868)
						|| loc_1 == GetStringResource(27938)
						|| loc_1 == GetStringResource(27700)
						|| loc_1 == GetStringResource(12752)
						|| loc_1 == GetStringResource(37446))
						fieldElement.Text = GetStringResource(35634);
				}
				if (cko.DXLB == GetStringResource(22506))
				{
					if (loc_1 == GetStringResource(27868))
						fieldElement.Text = CheckString(cko.DZ);
					else if (loc_1 == GetStringResource(27938))
						fieldElement.Text = CheckString(cko.SFZ);
					else if (loc_1 == GetStringResource(27700))
						fieldElement.Text = CheckString(cko.XB);
					else if (loc_1 == GetStringResource(12752))
						fieldElement.Text = CheckString(cko.QYMDMC);
					else if (loc_1 == GetStringResource(37446))
						fieldElement.Text = CheckString(cko.DH);
					else if (loc_1 == GetStringResource(27888)
						|| loc_1 == GetStringResource(37456)
						|| loc_1 == GetStringResource(37478)
						|| loc_1 == GetStringResource(37464))
						fieldElement.Text = GetStringResource(35634);
				}
			}

			// Only these four keys go on to the ZFRY handling.
			if (loc_1 != GetStringResource(37488)
				&& loc_1 != GetStringResource(37502)
				&& loc_1 != GetStringResource(37518)
				&& loc_1 != GetStringResource(37532))
				return;
			if (string.IsNullOrEmpty(junz.ZFRY))
				return;

			// For example, "a, b" gives "a" and " b": entry 0 fills the first pair of keys and
			// entry 1 the second. Names are trimmed, but GetUserZjh receives the untrimmed entry.
			string[] zfry = junz.ZFRY.Split(new char[] { ',' });
			if (zfry.Length == 0)
				return;
			if (loc_1 == GetStringResource(37488))
				fieldElement.Text = CheckString(zfry[0].Trim());
			if (loc_1 == GetStringResource(37502))
				fieldElement.Text = CheckString(BRIRATEC.Public.Tools.GetUserZjh(zfry[0]));
			// With a single entry, the second pair of keys keeps the Text already set.
			if (zfry.Length < 2)
				return;
			if (loc_1 == GetStringResource(37518))
				fieldElement.Text = CheckString(zfry[1].Trim());
			if (loc_1 == GetStringResource(37532))
				fieldElement.Text = CheckString(BRIRATEC.Public.Tools.GetUserZjh(zfry[1]));
		}

		/// <summary>
		/// Resolves a numeric id to the string used for keys, formats and texts.
		/// </summary>
		private static string GetStringResource(int id)
		{
			return (string)Resources2.ResourceLookup.Lookup3(id);
		}
	}
}
