/*
 * Fills one input field of a printed document from NYModel, picking the value by the field's Tag,
 * with most tags reading from NYModel.Tracing.
 */
using DCSoft.Writer.Dom;
using BRIRATEC;
using System;

namespace App.Check.Print
{
    public partial class CHOUYANGDANPrint : DocPrint
    {

        public void SetValue(XTextInputFieldElement fieldElement)
        {
            // A null field is skipped, so callers can pass fields without checking them.
            if (fieldElement == null)
            {
                return;
            }
            // Upper-casing the tag lets a tag such as "ypmc" match the "YPMC" case.
            var tagName = fieldElement.Tag.ToString().ToUpper();
            switch (tagName)
            {
                case "FHNYDM":
                    fieldElement.Text = NYModel.DialogBoxMessage;
                    break;
                case "YPMC":
                    fieldElement.Text = NYModel.Tracing.YPMC;
                    break;
                case "LYSQD":
                    fieldElement.Text = NYModel.Tracing.PKID;
                    break;
                case "TYBH":
                    // Joins the PKID and sample number with a hyphen; for example, PKID "A1" and
                    // sample number 3 give "A1-3".
                    fieldElement.Text = NYModel.Tracing.PKID + "-" + NYModel.SampleNumber;
                    break;
                case "QYMC":
                    fieldElement.Text = NYModel.Tracing.QYMC;
                    break;
                case "CYF":
                    fieldElement.Text = NYModel.Tracing.SCDWMC;
                    break;
                case "YPFL":
                    // The category name is fetched through CheckHelper, passing the result model's
                    // PARENTUUID and the cloud remote invoker.
                    fieldElement.Text =BRIRATEC.Check.CheckHelper.GetAllSpeciesName(NYModel.checkResultModel.PARENTUUID, CloudMainInterlayer.CloudRemoteInvoke);
                    break;
                case "YPZL":
                    fieldElement.Text = NYModel.Tracing.YPZL;
                    break;
                case "YPSL":
                    fieldElement.Text = NYModel.Tracing.YPSL.ToString();
                    break;
                // Tags that match no case leave the field's text unchanged.
                default:
                    break;
            }
        }
    }
}
