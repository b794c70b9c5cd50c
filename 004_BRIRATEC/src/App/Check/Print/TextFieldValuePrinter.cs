/*
 * Fills a document's text input field from a record. The field's attribute value is matched
 * against a table of keys, and the matching entry names the source object and the member of it
 * that supplies the text. Attribute names, keys and member names come from a resource lookup by
 * number. Member reads and the formatting call are bound at runtime through dynamic call sites, so
 * a missing member or method shows up as a runtime binder exception rather than a compile error.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using DCSoft.Writer.Dom;

namespace App.Check.Print
{
    public class TextFieldValuePrinter : DocPrint
    {
        private dynamic primarySource;
        private dynamic secondarySource;

        /// <summary>Prints the given record; the second source is not given and stays null.</summary>
        public TextFieldValuePrinter(object obj)
        {
            primarySource = obj;
        }

        /// <summary>
        /// Field key, data source and member of the data source that supplies the field's value.
        /// </summary>
        private static readonly FieldSource[] FieldSources =
        {
            new FieldSource(151578, false, 151578),
            new FieldSource(23304, false, 23304),
            new FieldSource(150686, false, 150686),
            new FieldSource(23736, false, 23736),
            new FieldSource(23418, false, 23418),
            new FieldSource(23684, false, 23684),
            new FieldSource(23664, false, 23664),
            new FieldSource(150950, false, 150950),
            new FieldSource(150650, false, 150650),
            new FieldSource(150772, false, 150772),
            new FieldSource(23244, false, 23244),
            new FieldSource(150600, true, 27608),
            new FieldSource(150698, false, 151656),
            new FieldSource(151616, false, 151644),
            new FieldSource(151600, false, 151600),
            new FieldSource(150724, false, 150724),
            new FieldSource(151588, false, 151588),
            new FieldSource(150572, false, 150572),
            new FieldSource(150712, false, 150712),
            new FieldSource(145258, false, 145258),
            new FieldSource(150674, false, 150674),
            new FieldSource(23524, false, 23524),
            new FieldSource(150550, false, 150550),
            new FieldSource(151632, false, 151632),
            new FieldSource(150736, false, 150736)
        };

        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
        {
            if (fieldElement == null)
            {
                return;
            }

            // The text is reset to a default string first, so a field with no matching key keeps
            // that default instead of earlier text.
            fieldElement.Text = LookupString3(35634);
            string key = fieldElement.Attributes.GetValue(LookupString3(37352));

            // Entries are checked in table order and the first match returns, so a later entry
            // with the same key is never used.
            foreach (FieldSource fieldSource in FieldSources)
            {
                if (key == LookupString3(fieldSource.KeyId))
                {
                    // Only one table entry sets UseSecondary; every other entry reads from the
                    // record passed to the constructor.
                    object source = fieldSource.UseSecondary ? secondarySource : primarySource;
                    fieldElement.Text = FormatValue(GetSourceMember(source, LookupString3(fieldSource.MemberId)));
                    return;
                }
            }
        }

        /// <summary>
        /// A null result passes through the cast, while a non-string result throws
        /// InvalidCastException.
        /// </summary>
        private static string LookupString3(int id)
        {
            return (string)Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// A new call site is created on each call, so the member is bound again every time. Access
        /// to the member is checked as if from this class.
        /// </summary>
        private static object GetSourceMember(object source, string memberName)
        {
            CallSite<Func<CallSite, object, object>> memberSite = CallSite<Func<CallSite, object, object>>.Create(
                Binder.GetMember(CSharpBinderFlags.None, memberName, typeof(TextFieldValuePrinter),
                    new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            return memberSite.Target(memberSite, source);
        }

        /// <summary>
        /// Calls a method on this instance, with the value as its argument, whose name comes from
        /// the lookup. The method's result is then converted to string through a dynamic
        /// conversion, which throws at runtime if no conversion exists.
        /// </summary>
        private string FormatValue(object value)
        {
            CallSite<Func<CallSite, object, string>> convertSite = CallSite<Func<CallSite, object, string>>.Create(
                Binder.Convert(CSharpBinderFlags.None, typeof(string), typeof(TextFieldValuePrinter)));
            CallSite<Func<CallSite, TextFieldValuePrinter, object, object>> invokeSite = CallSite<Func<CallSite, TextFieldValuePrinter, object, object>>.Create(
                Binder.InvokeMember(CSharpBinderFlags.InvokeSimpleName, LookupString3(150312), null, typeof(TextFieldValuePrinter),
                    new[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            return convertSite.Target(convertSite, invokeSite.Target(invokeSite, this, value));
        }

        /// <summary>
        /// Setters are private and only the constructor assigns them, so each entry stays fixed
        /// once the table is built.
        /// </summary>
        private sealed class FieldSource
        {
            public FieldSource(int keyId, bool useSecondary, int memberId)
            {
                KeyId = keyId;
                UseSecondary = useSecondary;
                MemberId = memberId;
            }

            public int KeyId { get; private set; }

            public bool UseSecondary { get; private set; }

            public int MemberId { get; private set; }
        }
    }
}
