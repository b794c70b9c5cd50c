/*
 * Supplies stateless static helpers that take object arguments, cast them to a model type or to
 * string, and return one property value or the result of one string operation. Callers elsewhere
 * in this partial class pass only object values, so each cast is where a wrong type fails. Every
 * helper carries NoInlining, so the JIT keeps each one as a separate call instead of folding it
 * into its caller. Since none keeps state, they can be called in any order.
 */
using System;
using System.Windows.Forms;

namespace DatePrompts
{
    internal partial class ProductFormatter
	{
		/// <summary>
		/// Every CheckObject reader in this class follows the same rule: an argument of another
		/// type throws InvalidCastException, and a null argument throws NullReferenceException
		/// before any property is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckDxlb(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).DXLB; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckQymdmc(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).QYMDMC; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckFrfzr(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).FRFZR; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckSfz(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).SFZ; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckDz(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).DZ; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckYb(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).YB; }//邮编
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckDh(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).DH; }//电话
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckXb(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).XB; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckNl(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).NL; }//年龄
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckZz(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).ZZ; }
		/// <summary>
		/// Each argument must be a string or null, because a non-string argument throws
		/// InvalidCastException. String.Concat treats a null part as empty, so ("a", null, "b",
		/// "c") gives "abc".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ConcatFour(object first, object second, object third, object fourth) { return System.String.Concat((System.String)first, (System.String)second, (System.String)third, (System.String)fourth); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckYyzzh(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).YYZZH; }//营业执照
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckJyz(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).JYZ; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadCheckMz(object checkObject) { return ((global::NYZFModel.CheckObject)checkObject).MZ; }
		/// <summary>
		/// A null argument throws NullReferenceException rather than returning zero.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetStringLength(object text) { return ((System.String)text).Length; }
		/// <summary>
		/// Takes length characters starting at the zero-based startIndex, so ("ABCDEF", 2, 3) gives
		/// "CDE". A length of 0 gives an empty string. A negative value, or a startIndex plus
		/// length past the end, throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSubstring(object text, int startIndex, int length) { return ((System.String)text).Substring(startIndex, length); }
		/// <summary>
		/// The format may use only placeholders {0} to {2}; a higher index throws FormatException
		/// and a null format throws ArgumentNullException, while null arguments print as empty
		/// text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object FormatString(object format, object arg0, object arg1, object arg2) { return System.String.Format((System.String)format, arg0, arg1, arg2); }
		/// <summary>
		/// Both UnitInfo readers follow the same cast and null rules as the CheckObject readers
		/// above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadItemXzqhjc(object unitInfo) { return ((global::NYZFModel.UnitInfo)unitInfo).XZQHJC; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReadItemCfjgjc(object unitInfo) { return ((global::NYZFModel.UnitInfo)unitInfo).CFJGJC; }
		/// <summary>
		/// Forwards to the startup helper with no arguments and no result; any exception it throws
		/// reaches the caller unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void InvokeExternalTask() { global::Startup2.StartupHelper.Run2(); }
	}
}
