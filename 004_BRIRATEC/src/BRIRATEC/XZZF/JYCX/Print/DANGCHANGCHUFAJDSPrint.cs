/*
 * Fills the input fields of a DCSoft Writer document from one InspectionBasicInfo record passed to
 * the constructor. SetValue handles one XTextInputFieldElement per call. Each call clears the
 * field, then picks a value by the element's DataField attribute. Values come from the stored
 * record, from the unit name in SysPublicObj.DWInfo, and from a CheckObject loaded by the record's
 * DSRID. Officer fields are taken by position from the comma-separated ZFRY list.
 */
using System;

using NYZFModel;
using BRIRATEC.Public;

using DCSoft.Writer;
using DCSoft.Writer.Dom;

namespace BRIRATEC.XZZF.JYCX.Print
{
    /// <summary>
    /// 当场处罚决定书
    /// </summary>
    public class DANGCHANGCHUFAJDSPrint : App.Check.Print.DocPrint
    {
        /// <summary>
        /// Record shared by every SetValue call; it is set once in the constructor and only read
        /// afterward.
        /// </summary>
        private NYZFModel.InspectionBasicInfo JYCXJBXX = null;

        /// <summary>Prints the given simple-procedure case.</summary>
        public DANGCHANGCHUFAJDSPrint(object obj)
        {
            // This is a direct cast, so an argument of any other type throws InvalidCastException
            // here. SetValue reads this field's members without a null check, so it needs a
            // non-null record.
            JYCXJBXX = (NYZFModel.InspectionBasicInfo)obj;
        }
        /// <summary>
        /// A null element is ignored. Otherwise three stages run in order: record and unit fields,
        /// party fields, then officer fields. They handle separate sets of field names.
        /// </summary>
        public void SetValue(DCSoft.Writer.Dom.XTextInputFieldElement fieldElement)
        {
            if (fieldElement == null)
            {
                return;
            }
            // Clearing first means a field is left blank rather than keeping its template text
            // when its DataField matches nothing below, or when it is a party field whose
            // CheckObject is missing or has another DXLB.
            fieldElement.Text = "";
            string strFieldName = fieldElement.Attributes.GetValue("DataField");
            switch (strFieldName)
            {
                case "Biaodan.JDRQ":
                    {
                        fieldElement.Text = this.CheckString(this.JYCXJBXX.CFRQ);
                        break;
                    }
                case "Biaodan.ChuFaLaiYuan":
                    {
                        // CFYJNR here, and GZSX and WFSS below, go through
                        // Tools.DecodeDocumentText. A null or empty value is written as an empty
                        // string without calling the decoder.
                        if (string.IsNullOrEmpty(this.JYCXJBXX.CFYJNR))
                        {
                            fieldElement.Text = "";
                        }
                        else
                        {
                            fieldElement.Text = BRIRATEC.Public.Tools.DecodeDocumentText(this.JYCXJBXX.CFYJNR);
                        }
                        break;
                    }
                case "Biaodan.番号":
                    {
                        // Joins XZQHJC, CFJGJC, NF and XH in that order, with no separators, and
                        // appends 号. XH is converted with ToString before it is passed to
                        // CheckString.
                        fieldElement.Text = string.Format("{0}{1}{2}{3}号", new object[] { this.CheckString(this.JYCXJBXX.XZQHJC), this.CheckString(this.JYCXJBXX.CFJGJC), this.CheckString(this.JYCXJBXX.NF), this.CheckString(this.JYCXJBXX.XH.ToString()) });
                        break;
                    }
                case "Biaodan.ChuFaJueDing1":
                    {
                        fieldElement.Text = this.CheckString(this.JYCXJBXX.SFDCZX);
                        break;
                    }
                case "Biaodan.ChangSuo":
                    {
                        if (string.IsNullOrEmpty(this.JYCXJBXX.GZSX))
                        {
                            fieldElement.Text = "";
                        }
                        else
                        {
                            fieldElement.Text = BRIRATEC.Public.Tools.DecodeDocumentText(this.JYCXJBXX.GZSX);
                        }
                        break;
                    }
                case "Biaodan.WeiFaShiShi":
                    {
                        if (string.IsNullOrEmpty(this.JYCXJBXX.WFSS))
                        {
                            fieldElement.Text = "";
                        }
                        else
                        {
                            fieldElement.Text = BRIRATEC.Public.Tools.DecodeDocumentText(this.JYCXJBXX.WFSS);
                        }
                        break;
                    }
                case "Biaodan.OrgName":
                    {
                        fieldElement.Text = this.CheckString(SysPublicObj.DWInfo.DWMC);
                        break;
                    }
                case "Biaodan.ChuFaRen":
                    {
                        // Uses the same DWMC value as Biaodan.OrgName, so both fields show the
                        // same text.
                        fieldElement.Text = this.CheckString(SysPublicObj.DWInfo.DWMC);
                        break;
                    }
            }

            // This runs for every field name, not only party fields, so each SetValue call does
            // this lookup by DSRID.
            CheckObject checkObject = NHDBHelper.GetObjectByPropertyName<CheckObject>("ID", this.JYCXJBXX.DSRID);
            if (checkObject != null && !string.IsNullOrEmpty(checkObject.DXLB))
            {
                // DXLB decides which party fields are filled. For "单位", these fields get values
                // and the "个人" fields are set empty; the "个人" branch below does the reverse. Both
                // branches read QYMDMC, DZ and DH, but write them to different field names.
                if (checkObject.DXLB == "单位")
                {
                    switch (strFieldName)
                    {
                        case "Biaodan.单位或个人名称":
                            {
                                fieldElement.Text = this.CheckString(checkObject.QYMDMC);
                                break;
                            }
                        case "Biaodan.ChuFaDizhi1":
                            {
                                fieldElement.Text = this.CheckString(checkObject.DZ);
                                break;
                            }
                        case "Biaodan.ChuFaDizhi2":
                            {
                                fieldElement.Text = this.CheckString(checkObject.DH);
                                break;
                            }
                        case "Biaodan.JuLiLiShi":
                            {
                                fieldElement.Text = this.CheckString(checkObject.FRFZR);
                                break;
                            }
                        case "Biaodan.XingMing":
                        case "Biaodan.DiZhi":
                        case "Biaodan.XingBie":
                        case "Biaodan.LianXiFangShi":
                        case "Biaodan.ChuFaDizhi3":
                        case "Biaodan.ZhengJianHaoMa1":
                            {
                                fieldElement.Text = "";
                                break;
                            }
                    }
                }
                if (checkObject.DXLB == "个人")
                {
                    switch (strFieldName)
                    {
                        case "Biaodan.XingMing":
                            {
                                fieldElement.Text = this.CheckString(checkObject.QYMDMC);
                                break;
                            }
                        case "Biaodan.DiZhi":
                            {
                                fieldElement.Text = this.CheckString(checkObject.DZ);
                                break;
                            }
                        case "Biaodan.XingBie":
                            {
                                fieldElement.Text = this.CheckString(checkObject.XB);
                                break;
                            }
                        case "Biaodan.LianXiFangShi":
                            {
                                fieldElement.Text = this.CheckString(checkObject.DH);
                                break;
                            }
                        case "Biaodan.ChuFaDizhi3":
                            {
                                // The suffix 岁 is appended whatever NL holds, so this field is
                                // never fully empty for a "个人" party.
                                fieldElement.Text = this.CheckString(checkObject.NL) + "岁";
                                break;
                            }
                        case "Biaodan.ZhengJianHaoMa1":
                            {
                                fieldElement.Text = this.CheckString(checkObject.SFZ);
                                break;
                            }
                        case "Biaodan.单位或个人名称":
                        case "Biaodan.ChuFaDizhi1":
                        case "Biaodan.ChuFaDizhi2":
                        case "Biaodan.JuLiLiShi":
                            {
                                fieldElement.Text = "";
                                break;
                            }
                    }
                }
            }

            // Only these four officer fields go on past this point; every other field is finished.
            if (strFieldName != "Biaodan.FaXianRen"
                && strFieldName != "Biaodan.FaXianJiancha1"
                && strFieldName != "Biaodan.ChuLiRen"
                && strFieldName != "Biaodan.PanDingRenYuan")
            {
                return;
            }
            if (string.IsNullOrEmpty(this.JYCXJBXX.ZFRY))
            {
                return;
            }
            // Entries are used by position: the first feeds FaXianRen and FaXianJiancha1, the
            // second feeds ChuLiRen and PanDingRenYuan, and any later entries are ignored. For
            // example, ZFRY "A, B" gives FaXianRen "A" and, after Trim, ChuLiRen "B".
            string[] str = this.JYCXJBXX.ZFRY.Split(new char[] { ',' });
            if (str.Length == 0)
            {
                return;
            }
            if (strFieldName == "Biaodan.FaXianRen")
            {
                fieldElement.Text = this.CheckString(str[0].Trim());
            }
            if (strFieldName == "Biaodan.FaXianJiancha1")
            {
                // GetUserZjh gets the entry as split, without Trim, unlike the name field above.
                fieldElement.Text = this.CheckString(BRIRATEC.Public.Tools.GetUserZjh(str[0]));
            }
            // With a single entry, the two second-officer fields keep the empty text set at the
            // start.
            if (str.Length < 2)
            {
                return;
            }
            if (strFieldName == "Biaodan.ChuLiRen")
            {
                fieldElement.Text = this.CheckString(str[1].Trim());
            }
            if (strFieldName == "Biaodan.PanDingRenYuan")
            {
                // As with the first officer, str[1] is passed without Trim, so in the example
                // above GetUserZjh receives " B".
                fieldElement.Text = this.CheckString(BRIRATEC.Public.Tools.GetUserZjh(str[1]));
            }
        }
    }
}
