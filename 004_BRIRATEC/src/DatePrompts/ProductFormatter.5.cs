using System;
using System.Collections;
using System.Collections.Generic;
using NYZFModel;

namespace DatePrompts
{
    /// <summary>
    /// The texts App.Navigation.ItemTreeForm puts into a record's fields: BuildProductText for an
    /// on-site check (DocumentHeader), BuildProductText2 for a case draft (DocumentDraft), and the
    /// party lookup behind them and behind PromptForValue. A field is named by the text of its tree
    /// item, a hidden string compared as looked up. Which item names which field follows the
    /// program: the party's fields by the captions CheckObjectForm gives the same fields, the unit's
    /// and the user's by GetUnitField, and the record's and its products' fields in the order
    /// ItemTreeForm.BuildTree and TextField.DataItem list the items, which is the order the getters
    /// beside this file read them (24816/26960 as in GetUnitField; 9668, 9692, 9644, 9652 being the
    /// same captions CheckObjectForm gives YB, LXR, DH, CZ).
    /// </summary>
    internal partial class ProductFormatter
    {
        private static readonly Dictionary<int, Func<object, object>> YbcxFields = new Dictionary<int, Func<object, object>>
        {
            { 24816, GetYbcxXzqhjc }, { 26960, GetYbcxCfjgjc }, { 24572, GetYbcxZflb }, { 24994, GetYbcxNf },
            { 21492, r => GetYbcxXh(r).ToString() },
        };

        private static readonly Dictionary<int, Func<object, object>> XcjcFields = new Dictionary<int, Func<object, object>>
        {
            { 24816, GetXcjcXzqhjc }, { 26960, GetXcjcCfjgjc }, { 24994, GetXcjcNf }, { 21492, r => GetXcjcXh(r).ToString() },
        };

        private static readonly Dictionary<int, Func<object, object>> YbcxProductFields = new Dictionary<int, Func<object, object>>
        {
            { 60858, GetYbcxProductName }, { 60870, GetYbcxProductScdw }, { 23334, GetYbcxProductSb }, { 60882, GetYbcxProductZh },
            { 23406, GetYbcxProductGgxh }, { 23624, GetYbcxProductScrqph }, { 23508, GetYbcxProductTxdz }, { 9668, GetYbcxProductYb },
            { 9692, GetYbcxProductLxr }, { 9644, GetYbcxProductDh }, { 9652, GetYbcxProductCz }, { 60890, GetYbcxProductJhscsl },
            { 23868, GetYbcxProductJhjg }, { 24168, GetYbcxProductXssl }, { 24068, GetYbcxProductXsjg }, { 23968, GetYbcxProductKcsl },
            { 27344, GetYbcxProductBz },
        };

        private static readonly Dictionary<int, Func<object, object>> XcjcProductFields = new Dictionary<int, Func<object, object>>
        {
            { 60858, GetXcjcProductName }, { 60870, GetXcjcProductScdw }, { 23334, GetXcjcProductSb }, { 60882, GetXcjcProductZh },
            { 23406, GetXcjcProductGgxh }, { 23624, GetXcjcProductScrqph }, { 23508, GetXcjcProductTxdz }, { 9668, GetXcjcProductYb },
            { 9692, GetXcjcProductLxr }, { 9644, GetXcjcProductDh }, { 9652, GetXcjcProductCz }, { 60890, GetXcjcProductJhscsl },
            { 23868, GetXcjcProductJhjg }, { 24168, GetXcjcProductXssl }, { 24068, GetXcjcProductXsjg }, { 23968, GetXcjcProductKcsl },
            { 27344, GetXcjcProductBz },
        };

        private static readonly Dictionary<int, Func<object, object>> CheckFields = new Dictionary<int, Func<object, object>>
        {
            { 38068, ReadCheckDxlb }, { 27588, ReadCheckQymdmc }, { 27644, ReadCheckFrfzr }, { 27926, ReadCheckSfz },
            { 9660, ReadCheckDz }, { 9668, ReadCheckYb }, { 9644, ReadCheckDh }, { 9626, ReadCheckXb }, { 27782, ReadCheckNl },
            { 27860, ReadCheckZz }, { 163074, ReadCheckYyzzh }, { 59654, ReadCheckJyz }, { 63058, ReadCheckMz },
        };

        /// <summary>
        /// The text for field c of the on-site check b (a DocumentHeader); a, the editor, is not read.
        /// </summary>
        public static string BuildProductText(object a, object b, object c)
        {
            return BuildRecordText(b, c, XcjcFields, XcjcProductFields,
                delegate { return BRIRATEC.NHDBHelper.GetAll<ProductForXCJC>("XCJCJBXXID", GetXcjcId(b)); }, GetXcjcDsrid(b));
        }

        /// <summary>
        /// The text for field c of the case draft b (a DocumentDraft); a, the editor, is not read.
        /// </summary>
        public static string BuildProductText2(object a, object b, object c)
        {
            return BuildRecordText(b, c, YbcxFields, YbcxProductFields,
                delegate { return BRIRATEC.NHDBHelper.GetAll<ProductForYBCX>("DocID", GetYbcxId(b)); }, GetYbcxDsrid(b));
        }

        /// <summary>
        /// The record's own field first, then the field over its products (their values joined by
        /// ","), then its party's, then the unit's or the user's (GetUnitField). A key none of them
        /// knows gives the default text (35634), as the prompts do.
        /// </summary>
        private static string BuildRecordText(object record, object key, Dictionary<int, Func<object, object>> fields,
            Dictionary<int, Func<object, object>> productFields, Func<IEnumerable> products, object checkObjectId)
        {
            Func<object, object> field = FindField(fields, key);
            if (field != null)
            {
                return (string)field(record);
            }
            field = FindField(productFields, key);
            if (field != null)
            {
                string text = "";
                foreach (object product in products())
                {
                    text = (string)ConcatThreeStrings(text, IsEmptyText(text) ? "" : ",", field(product));
                }
                return text;
            }
            string partyText = (string)CombineValues(key, checkObjectId);
            if (AreStringsDifferent(partyText, LookupStringByCode(35634)))
            {
                return partyText;
            }
            string unitText = GetUnitField(key);
            return IsEmptyText(unitText) ? (string)LookupStringByCode(35634) : unitText;
        }

        /// <summary>
        /// Field key of the party with the given ID (a CheckObject): its field's value, or the
        /// default text (35634) when the key names none of its fields or there is no such party.
        /// </summary>
        internal static object ResolveCheckField(object key, object checkObjectId)
        {
            Func<object, object> field = FindField(CheckFields, key);
            if (field == null || IsEmptyText(checkObjectId))
            {
                return LookupStringByCode(35634);
            }
            CheckObject party = BRIRATEC.NHDBHelper.FindById<CheckObject>(checkObjectId);
            return party == null ? LookupStringByCode(35634) : field(party);
        }

        private static Func<object, object> FindField(Dictionary<int, Func<object, object>> fields, object key)
        {
            foreach (KeyValuePair<int, Func<object, object>> field in fields)
            {
                if (AreStringsEqual(key, LookupStringByCode(field.Key)))
                {
                    return field.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// ProductFormatter derives from object alone, whose constructor has nothing to set up.
        /// </summary>
        internal static void InitializeInstance(object instance)
        {
        }
    }
}
