/*
 * Fills every tag element whose id is "yjdd" with text looked up from the inspection record's
 * WFXWCode. The first looked-up value is written as is. A second value, when non-empty, is
 * appended either whole or, if it holds several parts separated by full-width semicolons, as a
 * numbered list. Double-clicking an element does nothing.
 */
using System;
using System.Collections.Generic;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using NYZFModel;
using BRIRATEC.Public;
using DCSoft.Writer.Controls;
using DevExpress.XtraEditors;

namespace BRIRATEC.Template.SubTemplate.Event.JYCX
{
    public class TextFillEvent : WSEventBase
    {
        

        public override bool Init()
        {
            if (base.Init() == false)
            {
                return false;
            }
            InspectionBasicInfo JBXX = this.docObj as InspectionBasicInfo;            
            var yjdd = BRIRATEC.Public.Tools.GetCfyjByWfxwCode(JBXX.WFXWCode);
            var cfzl = BRIRATEC.Public.Tools.GetCfzljfdByWfxwCode(JBXX.WFXWCode);
            IList<XTextElement> elementList = this.writerControl.Document.Body.GetElementsByType(typeof(XTextTagElement));
            foreach (var e in elementList)
            {
                string attValue = e.Attributes.GetValue("id");
                if (attValue == "yjdd")
                {
                    e.Text = yjdd;
                    if (string.IsNullOrEmpty(cfzl))
                    {
                        continue;
                    }
                    // The split uses the full-width '；', so ASCII semicolons do not start a new
                    // item.
                    string[] aa = cfzl.Split('；');
                    if (aa.Length <= 1)
                    {
                        e.Text = e.Text + cfzl;
                        continue;
                    }

                    int j;
                    // For cfzl "A；B", aa is ["A","B"] and the text becomes yjdd + NumToUpper(1) +
                    // "、A；" + NumToUpper(2) + "、B；".
                    for (j = 1; j <= aa.Length; j++)
                    {
                        e.Text = e.Text + BRIRATEC.Public.Tools.NumToUpper(j) + "、" + aa[j-1] + "；";
                    }
                    // Strips the final appended '；' and anything after it.
                    e.Text = e.Text.Remove(e.Text.LastIndexOf("；"));
                }
            }
            return true;
        }
        

        public override void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args)
        {                        
        }
    }
}
