/*
 * Provides the static helpers that the other parts of ProductFormatter call to read records and
 * handle text. Each helper takes its argument as object, casts it to one model type or to string,
 * and returns one property or the result of one library call. The Ybcx getters read DocumentDraft
 * and ProductForYBCX, and the Xcjc getters read the same kinds of fields from DocumentHeader and
 * ProductForXCJC, so callers pick the family that matches the record they hold. Shared state comes
 * from the static SysPublicObj.DWInfo and SysPublicObj.CurrentUser, which are read again on every
 * call. GetUnitField ties these together: it fetches strings by numeric code, compares the key
 * with them and returns the matching unit or user field.
 */
using NHibernate;
using NYZFModel;
using System;
using System.Collections.Generic;
using System.Linq;


namespace DatePrompts
{
    internal partial class ProductFormatter
    {
        /// <summary>
        /// Maps a key to a value from the shared unit record or from the current user. The key is
        /// compared in turn with six strings fetched by code, and the first match chooses the
        /// branch. If two codes resolve to the same text, the later branch can never be reached. A
        /// key that matches none of them returns the empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetUnitField(object a)
        {
            // Starts as "" so that an unmatched key returns empty text. A matched branch can still
            // return null, because casting a null object to string succeeds.
            string cc = "";
            // Each test is an ordinal, case-sensitive comparison of content. A key that is not a
            // string throws InvalidCastException inside AreStringsEqual.
            if (AreStringsEqual(a, LookupStringByCode(24816)))
            {
                // GetPublicWorkInfo is called again in every branch, so each branch sees the value
                // DWInfo holds at that moment rather than a copy taken earlier.
                cc = (string)ReadItemXzqhjc(GetPublicWorkInfo());
            }
            else if (AreStringsEqual(a, LookupStringByCode(26960)))
            {
                cc = (string)ReadItemCfjgjc(GetPublicWorkInfo());
            }
            else if (AreStringsEqual(a, LookupStringByCode(24894)))
            {
                // GetBdwxDwmc casts the shared object to UnitInfo. If DWInfo is null, reading DWMC
                // throws NullReferenceException instead of falling through to the empty default.
                // The next two branches read DZ and DH from that same record in the same way.
                cc = (string)GetBdwxDwmc(GetPublicWorkInfo());
            }
            else if (AreStringsEqual(a, LookupStringByCode(59556)))
            {
                cc = (string)GetBdwxDz(GetPublicWorkInfo());
            }
            else if (AreStringsEqual(a, LookupStringByCode(59572)))
            {
                cc = (string)GetBdwxDh(GetPublicWorkInfo());
            }
            else if (AreStringsEqual(a, LookupStringByCode(59588)))
            {
                // Only this branch reads from SysPublicObj.CurrentUser rather than the unit
                // record, so it needs a user to be set. A null user throws inside GetUserName.
                cc = (string)GetUserName(GetCurrentUser());
            }
            return cc;
        }

        /// <summary>
        /// The constructor makes just two calls, and InvokeExternalTask always runs before
        /// InitializeInstance receives the new instance. Any construction work added here has to be
        /// placed deliberately before, between or after them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProductFormatter()
        {
            InvokeExternalTask();
            InitializeInstance(this);
        }

        /// <summary>
        /// Starts the DocumentDraft getters. Like every record getter below, it uses a direct cast:
        /// an argument of another type throws InvalidCastException, and null throws
        /// NullReferenceException when the property is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxDsrid(object a)
        {
            return ((DocumentDraft)a).DSRID;
        }

        /// <summary>
        /// Forwards both arguments unchanged to ResolveCheckField and returns its result, so its
        /// behaviour is entirely that method's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombineValues(object a, object b)
        {
            return ResolveCheckField(a, b);
        }

        /// <summary>
        /// Returns true for null and for "" only. Whitespace such as " " counts as non-empty, so
        /// blank input needs TrimText first to be treated as empty. A non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsEmptyText(object a)
        {
            return string.IsNullOrEmpty((string)a);
        }

        /// <summary>
        /// Returns StringHasher.ComputeStringHash of the text as an unsigned 32-bit value. Many
        /// different strings must share the same 32-bit value, so a matching hash still needs an
        /// AreStringsEqual check before two texts are treated as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static uint HashText(object a)
        {
            return StringHasher.ComputeStringHash((string)a);
        }

        /// <summary>
        /// Resolves an integer code through Resources2.ResourceLookup.Lookup3 and returns the
        /// result as object. GetUnitField compares these results against its key, so each code
        /// there must stay paired with its own branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupStringByCode(int a)
        {
            return Resources2.ResourceLookup.Lookup3(a);
        }

        /// <summary>
        /// Uses the string == operator, which compares content ordinally and case-sensitively. Two
        /// nulls are equal, and null against any text is unequal. For example, "A" against "a"
        /// gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object a, object b)
        {
            return ((string)a) == ((string)b);
        }

        /// <summary>
        /// XZQHJC and CFJGJC are read from a draft here, and GetXcjcXzqhjc and GetXcjcCfjgjc read
        /// the same-named fields from DocumentHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxXzqhjc(object a)
        {
            return ((DocumentDraft)a).XZQHJC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxCfjgjc(object a)
        {
            return ((DocumentDraft)a).CFJGJC;
        }

        /// <summary>
        /// ZFLB is read only from DocumentDraft among these getters; the DocumentHeader family has
        /// no matching helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZflb(object a)
        {
            return ((DocumentDraft)a).ZFLB;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxNf(object a)
        {
            return ((DocumentDraft)a).NF;
        }

        /// <summary>
        /// Returns XH as int rather than object, so callers get the number without a cast.
        /// GetXcjcXh does the same for DocumentHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetYbcxXh(object a)
        {
            return ((DocumentDraft)a).XH;
        }

        /// <summary>
        /// ZFJGQC also has a DocumentHeader counterpart, GetXcjcZfjgqc, with the same direct-cast
        /// rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfjgqc(object a)
        {
            return ((DocumentDraft)a).ZFJGQC;
        }

        /// <summary>
        /// Reads the static SysPublicObj.DWInfo on every call, with no caching, so a change to that
        /// shared field is seen by the next call. GetBdwxDz, GetBdwxDh and GetBdwxDwmc cast the
        /// result to UnitInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPublicWorkInfo()
        {
            return BRIRATEC.Public.SysPublicObj.DWInfo;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBdwxDz(object a)
        {
            return ((UnitInfo)a).DZ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBdwxDh(object a)
        {
            return ((UnitInfo)a).DH;
        }

        /// <summary>
        /// Reads the static SysPublicObj.CurrentUser on every call. GetUserName then casts the
        /// result to NYZFModel.User, so the two calls must be used together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser()
        {
            return BRIRATEC.Public.SysPublicObj.CurrentUser;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserName(object a)
        {
            return ((NYZFModel.User)a).UserName;
        }

        /// <summary>
        /// AY, AJLY and AJMC are read only from DocumentDraft among these getters and are returned
        /// as object for the caller to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxAy(object a)
        {
            return ((DocumentDraft)a).AY;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxAjly(object a)
        {
            return ((DocumentDraft)a).AJLY;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxAjmc(object a)
        {
            return ((DocumentDraft)a).AJMC;
        }

        /// <summary>
        /// WFQK has a DocumentHeader twin, GetXcjcWfqk, so either record kind can supply it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxWfqk(object a)
        {
            return ((DocumentDraft)a).WFQK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfry(object a)
        {
            return ((DocumentDraft)a).ZFRY;
        }

        /// <summary>
        /// Only the string cast happens here. A null argument reaches Tools.GetUserZjhList
        /// unchanged, and a non-string throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupZfryByZjh(object a)
        {
            return BRIRATEC.Public.Tools.GetUserZjhList((string)a);
        }

        /// <summary>
        /// ZFRY1 with ZFRYZH1, and ZFRY2 with ZFRYZH2, are read in pairs by these getters, and
        /// DocumentHeader has a getter for each of the four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfry1(object a)
        {
            return ((DocumentDraft)a).ZFRY1;
        }

        /// <summary>
        /// Trim removes only leading and trailing white space. For example, " A1 " becomes "A1"
        /// while "A 1" stays as it is. A null argument throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object a)
        {
            return ((string)a).Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfryZh1(object a)
        {
            return ((DocumentDraft)a).ZFRYZH1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfry2(object a)
        {
            return ((DocumentDraft)a).ZFRY2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxZfryZh2(object a)
        {
            return ((DocumentDraft)a).ZFRYZH2;
        }

        /// <summary>
        /// SASJ, LASJ and JASJ are returned as object, so callers must cast them to whatever type
        /// those properties have on DocumentDraft.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxSasj(object a)
        {
            return ((DocumentDraft)a).SASJ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxLasj(object a)
        {
            return ((DocumentDraft)a).LASJ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxJasj(object a)
        {
            return ((DocumentDraft)a).JASJ;
        }

        /// <summary>
        /// WFXWCode is the key used by the five Lookup…ByWfxwCode helpers below, each of which
        /// passes the same code string to a different Tools method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxWfxwCode(object a)
        {
            return ((DocumentDraft)a).WFXWCode;
        }

        /// <summary>
        /// The five lookups differ only in the Tools method they call. They all accept null because
        /// only a string cast happens before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupWffgByWfxwCode(object a)
        {
            return BRIRATEC.Public.Tools.GetWffgByWfxwCode((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupWffgjtwnrByWfxwCode(object a)
        {
            return BRIRATEC.Public.Tools.GetWffgJtwnrByWfxwCode((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupCfyjByWfxwCode(object a)
        {
            return BRIRATEC.Public.Tools.GetCfyjByWfxwCode((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupCfyjjtwnrByWfxwCode(object a)
        {
            return BRIRATEC.Public.Tools.GetCfyjJtwnrByWfxwCode((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupCfzljfdByWfxwCode(object a)
        {
            return BRIRATEC.Public.Tools.GetCfzljfdByWfxwCode((string)a);
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatThreeStrings(null, "x", "y")
        /// returns "xy" rather than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }

        /// <summary>
        /// The second argument must be an object[] or null, and its items fill {0}, {1} and so on.
        /// For example, "{0}-{1}" with ["2", "7"] gives "2-7". An index past the end of the array
        /// throws FormatException, and a null format throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatText(object a, object b)
        {
            return string.Format((string)a, (object[])b);
        }

        /// <summary>
        /// Returns local time from DateTime.Now, so the result depends on the machine clock and
        /// time zone, and two calls in a row can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetCurrentDateTime()
        {
            return System.DateTime.Now;
        }

        /// <summary>
        /// Reads ID from a draft. GetXcjcId reads the same-named field from DocumentHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxId(object a)
        {
            return ((DocumentDraft)a).ID;
        }

        /// <summary>
        /// Starts the ProductForYBCX getters. The fields from ProductName through BZ are matched
        /// one for one by the ProductForXCJC getters further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductName(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).ProductName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductScdw(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).SCDW;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductSb(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).SB;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductZh(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).ZH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductGgxh(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).GGXH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductScrqph(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).SCRQPH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductTxdz(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).TXDZ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductYb(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).YB;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductLxr(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).LXR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductDh(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).DH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductCz(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).CZ;
        }

        /// <summary>
        /// Follows the same null rule as ConcatThreeStrings: ConcatTwoStrings("a", null) returns
        /// "a".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwoStrings(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }

        /// <summary>
        /// The quantity and price fields JHSCSL, JHJG, XSSL, XSJG and KCSL are returned as object,
        /// so callers cast them to the property types themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductJhscsl(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).JHSCSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductJhjg(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).JHJG;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductXssl(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).XSSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductXsjg(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).XSJG;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductKcsl(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).KCSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetYbcxProductBz(object a)
        {
            return ((NYZFModel.ProductForYBCX)a).BZ;
        }

        /// <summary>
        /// Calls MoveNext on a non-generic IEnumerator. It returns false once the sequence is past
        /// its last item, and Current is meaningful only after a true result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AdvanceEnumerator(object a)
        {
            return ((System.Collections.IEnumerator)a).MoveNext();
        }

        /// <summary>
        /// Casts to IDisposable and calls Dispose. An object that does not implement IDisposable
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a)
        {
            ((System.IDisposable)a).Dispose();
        }

        /// <summary>
        /// Returns a constant, so a condition built on AlwaysTrue or AlwaysFalse always takes the
        /// same branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// ShowDialog opens the form modally and blocks the calling thread until the form closes,
        /// then returns the DialogResult it closed with. As a WinForms call, it belongs on the UI
        /// thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object a)
        {
            return ((System.Windows.Forms.Form)a).ShowDialog();
        }

        /// <summary>
        /// Starts the DocumentHeader getters, which parallel the DocumentDraft ones above. Among
        /// these getters, RQ is read only from DocumentHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcId(object a)
        {
            return ((DocumentHeader)a).ID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcDsrid(object a)
        {
            return ((DocumentHeader)a).DSRID;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfjgqc(object a)
        {
            return ((DocumentHeader)a).ZFJGQC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcRq(object a)
        {
            return ((DocumentHeader)a).RQ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcXzqhjc(object a)
        {
            return ((DocumentHeader)a).XZQHJC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcCfjgjc(object a)
        {
            return ((DocumentHeader)a).CFJGJC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcNf(object a)
        {
            return ((DocumentHeader)a).NF;
        }

        /// <summary>
        /// Returns XH as int, in the same way as GetYbcxXh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetXcjcXh(object a)
        {
            return ((DocumentHeader)a).XH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfry(object a)
        {
            return ((DocumentHeader)a).ZFRY;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfry1(object a)
        {
            return ((DocumentHeader)a).ZFRY1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfryZh1(object a)
        {
            return ((DocumentHeader)a).ZFRYZH1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfry2(object a)
        {
            return ((DocumentHeader)a).ZFRY2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcZfryZh2(object a)
        {
            return ((DocumentHeader)a).ZFRYZH2;
        }

        /// <summary>
        /// Needs an ICollection&lt;DocumentWorkflowStep&gt;. A plain IEnumerable, or a collection
        /// of another element type, throws InvalidCastException. Count is read without enumerating,
        /// and an empty collection gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSxwfCount(object a)
        {
            return ((System.Collections.Generic.ICollection<DocumentWorkflowStep>)a).Count;
        }

        /// <summary>
        /// Reads WFXW from a single workflow step, typically an item taken from the collection
        /// counted above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSxwfWfxw(object a)
        {
            return ((DocumentWorkflowStep)a).WFXW;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcWfqk(object a)
        {
            return ((DocumentHeader)a).WFQK;
        }

        /// <summary>
        /// Starts the ProductForXCJC getters, which mirror the ProductForYBCX getters field for
        /// field. Code handling both record kinds can therefore pair each GetYbcxProduct helper
        /// with its GetXcjcProduct twin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductName(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).ProductName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductScdw(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).SCDW;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductSb(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).SB;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductZh(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).ZH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductGgxh(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).GGXH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductScrqph(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).SCRQPH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductTxdz(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).TXDZ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductYb(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).YB;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductLxr(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).LXR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductDh(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).DH;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductCz(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).CZ;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductJhscsl(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).JHSCSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductJhjg(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).JHJG;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductXssl(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).XSSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductXsjg(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).XSJG;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductKcsl(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).KCSL;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXcjcProductBz(object a)
        {
            return ((NYZFModel.ProductForXCJC)a).BZ;
        }

        /// <summary>
        /// Reads DSRID from InstitutionRecord. With GetYbcxDsrid and GetXcjcDsrid, this makes three
        /// types in this file that have a DSRID getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXzjgDsrid(object a)
        {
            return ((InstitutionRecord)a).DSRID;
        }

        /// <summary>
        /// The exact negation of AreStringsEqual, using the same ordinal, case-sensitive rule. Null
        /// against null is not different.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsDifferent(object a, object b)
        {
            return ((string)a) != ((string)b);
        }

        /// <summary>
        /// Reads DWMC from the unit record. GetUnitField's third branch reaches it through
        /// GetPublicWorkInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBdwxDwmc(object a)
        {
            return ((UnitInfo)a).DWMC;
        }

        /// <summary>
        /// Takes the DateTime by value and passes it to Tools.ToCNDateFormat. Passing in
        /// GetCurrentDateTime() formats the current local date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatCnDate(System.DateTime date)
        {
            return BRIRATEC.Public.Tools.ToCNDateFormat(date);
        }
    }
}
