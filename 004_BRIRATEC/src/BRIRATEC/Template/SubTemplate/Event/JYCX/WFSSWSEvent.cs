/*
 * Fills bookmarked text elements of the writer document from docObj fields during initialization.
 * Double-clicking certain bookmarked input fields opens a dialog to pick their value. Init does
 * the filling only when base.Init returns false, and Save leaves all saving to the base class.
 */
using BRIRATEC.Template.SubTemplate.Event;
using System.Collections.Generic;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DCSoft.Writer;
using BRIRATEC.Public;
using BRIRATEC.Template.Public;

namespace BRIRATEC.Template.SubTemplate.Event.JYCX
{
    public class WFSSWSEvent : WSEventBase
    {
        public override bool Init()
        {
            // A true result from the base ends Init at once, so the bookmark filling below runs
            // only when the base returns false. Both paths report true.
            if (base.Init() == true)
            {
                return true;
            }
            List<XTextElement> list = (List<XTextElement>)writerControl.Document.Body.GetElementsByType(typeof(XTextElement));
            foreach (XTextElement element in list)
            {
                // Elements whose bookmark name matches none of the three names are left untouched.
                // Each match overwrites the element's whole text with its docObj value.
                string bookMarkName = (string)element.Attributes.GetValue(AttributeConst.BookMarkName);
                if (bookMarkName == TemplateConst.BookMark_BY_RQ)
                {
                    element.Text = docObj.byrq;
                }
                else if (bookMarkName == TemplateConst.BookMark_SQRQ)
                {
                    element.Text = docObj.sqrq;
                }
                else if (bookMarkName == TemplateConst.BookMark_ZRYSQM)
                {
                    element.Text = docObj.zrysqm;
                }
            }
            return true;
        }

        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// 文档元素上鼠标双击
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="args"></param>
        public override void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args)
        {
            // Only input fields react here. Any other double-clicked element is ignored.
            if (args.Element is XTextInputFieldElement)
            {
                XTextInputFieldElement inputElement = args.Element as XTextInputFieldElement;
                string bookMarkName = (string)inputElement.Attributes.GetValue(AttributeConst.BookMarkName);
                if (bookMarkName == TemplateConst.BookMark_BY_YSQM)
                {
                    BDWRYForm form = new BDWRYForm();
                    // Cancelling either dialog keeps the field's current text. Only OK writes the
                    // value the dialog returns.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        inputElement.Text = form.returnStr;
                    }
                }
                else if (bookMarkName == TemplateConst.BookMark_BY_RQ)
                {
                    RQForm form = new RQForm();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        inputElement.Text = form.returnDate;
                    }
                }
            }
        }

    }
}
