namespace App.Navigation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    internal partial class ItemTreeForm : DevExpress.XtraEditors.XtraForm
    {
        private object ZfRecord;
        private object YbcxRecord;
        private object XcjcRecord;
        private object SourceKey;
        private object FormValue005;
        internal object WriterControl;
        private object FallbackContent;
        private object FormValue008;
        private object LoadedStyle;
        private object FormValue010;
        private object FormValue011;
        private object FormValue012;
        private object FormValue013;
        private object FormValue014;
        private object FormValue015;
        private object FormValue016;
        private object FormValue017;
        private object FormValue018;
        private object FormValue019;
        private object FormValue020;
        private object FormValue021;
        private object FormValue022;
        private object FormValue023;
        private object FormValue024;
        private object FormValue025;
        private object FormValue026;
        private object FormValue027;
        private object FormValue028;
        private object FormValue029;
        private object FormValue030;
        private object FormValue031;
        private object FormValue032;
        private object FormValue033;
        private object FormValue034;
        private object FormValue035;
        private object FormValue036;
        private object FormValue037;
        private object FormValue038;
        private object FormValue039;
        private object FormValue040;
        private object FormValue041;
        private object FormValue042;
        private object FormValue043;
        private object FormValue044;
        private object FormValue045;
        private object FormValue046;
        private object FormValue047;
        private object FormValue048;
        private object FormValue049;
        private object FormValue050;
        private object FormValue051;
        private object FormValue052;
        private object FormValue053;
        private object FormValue054;
        private object FormValue055;
        private object FormValue056;
        private object FormValue057;
        private object FormValue058;
        private object FormValue059;
        private object FormValue060;
        private object FormValue061;
        private object FormValue062;
        private object FormValue063;
        private object FormValue064;
        private object FormValue065;
        private object FormValue066;
        private object FormValue067;
        private object FormValue068;
        private object FormValue069;
        private object FormValue070;
        private object SelectionText;
        private object FormValue072;
        private object FormValue073;
        private object FormValue074;
        private object FormValue075;
        private object FormValue076;
        private object FormValue077;
        private object FormValue078;
        private object FormValue079;
        private object FormValue080;
        private object FormValue081;
        private object FormValue082;
        private object FormValue083;
        private object FormValue084;
        private object FormValue085;
        private object FormValue086;
        private object FormValue087;
        private object FormValue088;
        private object FormValue089;
        private object FormValue090;
        private object FormValue091;
        private object ImageContent;
        private object FormValue092;
        private object FormValue093;
        private object FormValue094;
        private object FormValue095;
        private object FormValue096;
        private object FormValue097;
        private object FormValue098;
        private object FormValue099;
        private object FormValue100;
        private object FormValue101;
        private object FormValue102;
        private object FormValue103;
        private object FormValue104;
        private object FormValue105;
        private object FormValue106;
        private object FormValue107;
        private object FormValue108;
        private object FormValue109;
        private object FormValue110;
        private object FormValue111;
        private object FormValue112;
        private object FormValue113;
        private object FormValue114;
        private object FormValue115;
        private object FormValue116;
        private object FormValue117;
        private object FormValue118;
        private object FormValue119;
        private object FormValue120;
        private object FormValue121;
        private object FormValue122;
        private object FormValue123;
        private object FormValue124;
        private object FormValue125;
        private object FormValue126;
        private object FormValue127;
        private object FormValue128;
        private object FormValue129;
        private object FormValue130;
        private object FormValue131;
        private object FormValue132;
        private object FormValue133;
        private object FormValue134;
        private object FormValue135;
        private object FormValue136;
        private object FormValue137;
        private object FormValue138;
        private object FormValue139;
        private object FormValue140;
        private object FormValue141;
        private object FormValue142;
        private object FormValue143;
        private object FormValue144;
        private object FormValue145;
        private object FormValue146;
        private object FormValue147;
        private object FormValue148;
        private object FormValue149;
        private object FormValue150;
        private object FormValue151;
        private object FormValue152;
        private object FormValue153;
        private object FormValue154;
        private object FormValue155;
        private object FormValue156;
        private object FormValue157;
        private object FormValue158;
        private object FormValue159;
        private object FormValue160;
        private object FormValue161;
        private object FormValue162;
        private object FormValue163;
        private object FormValue164;
        private object FormValue165;
        private object FormValue166;
        private object FormValue167;
        private object FormValue168;
        private object FormValue169;
        private object FormValue170;
        private object FormValue171;
        private object FormValue172;
        private object FormValue173;
        private object FormValue174;
        private object FormValue175;
        private object FormValue176;
        private object FormValue177;
        private object FormValue178;
        private object FormValue179;
        private object FormValue180;
        private object FormValue181;
        private object FormValue182;
        private object FormValue183;
        private object FormValue184;
        private object FormValue185;
        private object FormValue186;
        private object FormValue187;
        private object FormValue188;
        private object FormValue189;
        private object FormValue190;
        private object FormValue191;
        private object FormValue192;
        private object FormValue193;
        private object FormValue194;
        private object FormValue195;
        private object FormValue196;
        private object FormValue197;
        private object PositionLog;
        private object FormValue198;
        private object FormValue199;
        private object FormValue200;
        private object FormValue201;
        private object FormValue202;
        private object FormValue203;
        private object FormValue204;
        private object FormValue205;
        private object FormValue206;
        private object FormValue207;
        private object FormValue208;
        private object ReadOnlyFlag;

        /// <summary>
        /// Loads the draft or header record chosen by the source key, then the service record by
        /// its id. With an empty record id the constructor returns early, leaving the service
        /// record null, and every later member that reads it depends on it being set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemTreeForm(string sourceKey, string documentId, string recordId)
        {
            UCyXAuFrHpgldZr9awt4();
            YngFavFrDd1fDHWP1D9U(this);
            Oj2tq5oSeX();
            nd1f5RFrK6hElFPnXFiK(WriterControl, H52tnTFrTsgXvZ41bWXD(42364));
            SourceKey = sourceKey;
            // The source key selects which related record is fetched; a key matching neither
            // string leaves both related records unset.
            if (PIpWWOFrE7u4GnXHZ6WX(SourceKey, H52tnTFrTsgXvZ41bWXD(28338)))
            {
                YbcxRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.DocumentDraft>(documentId);
            }
            if (PIpWWOFrE7u4GnXHZ6WX(SourceKey, H52tnTFrTsgXvZ41bWXD(34000)))
            {
                XcjcRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.DocumentHeader>(documentId);
            }
            // An empty or null record id stops construction here, so no title is set and no
            // mouse-move handler is attached.
            if (JBqPdwFrwogU9TeEQ161(recordId))
            {
                return;
            }
            ZfRecord = BRIRATEC.NHDBHelper.FindById<NYZFModel.ServiceRecord>(recordId);
            j9eYO1FrM0eswRpNK9x2(this, d9Z1xrFr1wtLBYMp2fW3(ZfRecord));
            // The mouse-move handler is attached only when the record's version count is zero, so
            // caret logging runs only for a record that has never been saved through this form.
            if (nSCYD7FrkOX3MFuINaHI(ZfRecord) == 0)
            {
                RE5BerFrX222SX60L92q(WriterControl, new DCSoft.Writer.WriterEventHandler(gl0tFL5TfF));
            }
        }

        /// <summary>
        /// Renders the stored record content into the editor, then builds the item tree from that
        /// content, so the tree reflects the loaded document rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentContent(object sender, System.EventArgs e)
        {
            rdidVlFrf2HqugvqNrAH(WriterControl, LoadedStyle);
            NoEbNeFrpWsj8Ev8AEyK(p2nTVCFr8ylKFGeFNUek(WriterControl));
            // Content is only read when the record's stored value is non-empty; otherwise the
            // editor keeps whatever the style load left, and the tree is built from that.
            if (!JBqPdwFrwogU9TeEQ161(tyeAE0FrdsN9NLsy8y1A(ZfRecord)))
            {
                // The stored value is converted to a byte array and wrapped in a stream, so the
                // editor loads it as serialized document data rather than as plain text.
                MemoryStream memoryStream = new MemoryStream((byte[])i2BGYtFrQlYIiJ2SO4Za(tyeAE0FrdsN9NLsy8y1A(ZfRecord)));
                yaB2yWFr6qxmquuIFIbW(WriterControl, memoryStream, H52tnTFrTsgXvZ41bWXD(28492));
            }
            // Tree building runs after the content load because it reads the elements now present
            // in the editor.
            BuildTree();
            LoadItemTree();
            // The flag is cleared only after loading and tree building, so the form stays in its
            // initial state until the content is fully in place.
            frVw5fFrAfgvg3xUf1yf(ReadOnlyFlag, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClicked(object sender, System.EventArgs e)
        {
            SaveRecordContent();
        }

        /// <summary>
        /// Asks for a template name and description, and cancelling the dialog stores nothing.
        /// Otherwise it copies the record's keys and title into a new template with the current
        /// user and time, a state of 0, and the editor content serialized the same way a normal
        /// save does it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveAsTemplateClicked(object sender, System.EventArgs e)
        {
            BRIRATEC.Template.SaveAsTemplateForm templateForm = new BRIRATEC.Template.SaveAsTemplateForm((string)d9Z1xrFr1wtLBYMp2fW3(ZfRecord));
            if (GeRccNFr5Jhm5EGoS3Qr(templateForm) != DialogResult.OK)
            {
                return;
            }
            NYZFModel.Template template = new NYZFModel.Template();
            LaoaDOFrBHswdTeNWAF3(template, oj2f2VFrsoqVUucUV6Gy(ZfRecord));
            BUW910FrrEMpQ6jcquKJ(template, d9Z1xrFr1wtLBYMp2fW3(ZfRecord));
            idfxWOFrJdZ1xVNNQknP(template, templateForm.Name);
            gsov4VFrWG3upWV4V5DC(template, templateForm.Description);
            svVG9bFr31A85bR2ynM6(template, LVZ8RlFroIUM4Phd2Pwj(VvbHLvFrLSSKgyHt1QkX()));
            MR97qaFrvrEpLQeSC7IV(template, TowiH6FrUn2oa0JYMlDL(WswNnEFr9XQfXpgAscgp()));
            hblUMHFrmKw3qJI8tpj2(template, TduCfgFrubyaQ7sTqmLa());
            qSnD1eFrGASgPslJou0o(template, TowiH6FrUn2oa0JYMlDL(WswNnEFr9XQfXpgAscgp()));
            eqcOdgFrxOsrN0hee0B8(template, TduCfgFrubyaQ7sTqmLa());
            b7bNP7Fr45eG0dMjJpJV(template, 0);
            // The template is built from the editor's current content, not from the stored record,
            // so unsaved edits are included in the template.
            using (MemoryStream inputContent = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(inputContent, (Encoding)q2MsJCFrtITXDy8kyL1h()))
                {
                    pauTbKFrhUEPTMRi3TDS(WriterControl, H52tnTFrTsgXvZ41bWXD(42718), false, writer);
                    string content = (string)UCkX2kFrynNIrRK5XAuy(hFER8aFrRU5Qidy4Hf6D(inputContent));
                    xjZnQPFrcYYfcZvRmSqH(template, content);
                }
            }

            BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.Template>(template);
            y8wG4YFr0W8NDXU1nDEV(H52tnTFrTsgXvZ41bWXD(22460));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveButtonClicked(object sender, System.EventArgs e)
        {
            this.SaveRecordContent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCloseButtonClicked(object sender, System.EventArgs e)
        {
            vylIfjFrlCk1TJb0tas1(this);
        }

        /// <summary>
        /// Serializes the editor content to a string and writes it into the service record,
        /// stamping identifiers, user and time twice, raising the version by one and saving. Each
        /// save increments the version, so a record saved once no longer gets the mouse-move
        /// handler when the form is next opened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveRecordContent()
        {
            // Both the stream and the writer are disposed when the block ends; the content string
            // has already been read out of the stream before that.
            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(ms, (Encoding)q2MsJCFrtITXDy8kyL1h()))
                {
                    pauTbKFrhUEPTMRi3TDS(WriterControl, H52tnTFrTsgXvZ41bWXD(42718), false, sw);
                    string content = (string)UCkX2kFrynNIrRK5XAuy(hFER8aFrRU5Qidy4Hf6D(ms));
                    // A new identifier is created only when the record has none, so repeated saves
                    // keep the first identifier instead of replacing it.
                    if (JBqPdwFrwogU9TeEQ161(TwWTyoFrbpWBWWTcpshe(ZfRecord)))
                    {
                        // The identifier comes from a fresh GUID string with one substring
                        // removed, for example the hyphens of a 36-character GUID, which would
                        // leave 32 characters.
                        QcSD0sFr2l1Lm0E1oBrq(ZfRecord, xoknZ8FrVxZVKYEMJaiF(x5c3TgFrjxmJS8u65Jmi().ToString(), H52tnTFrTsgXvZ41bWXD(22454), ""));
                    }
                    foLF4hFr78F9xTjEtX79(ZfRecord, content);
                    zfBTWFFrPSFEYOkJHeHF(ZfRecord, uuHChBFricEWJWyyLxNG(WswNnEFr9XQfXpgAscgp()));
                    ajMVRtFrqymaBaZ2MYgw(ZfRecord, TowiH6FrUn2oa0JYMlDL(WswNnEFr9XQfXpgAscgp()));
                    H5PCPOFrNMZPKO7R06m3(ZfRecord, TduCfgFrubyaQ7sTqmLa());
                    KINFKuFrZKl84v1ZvXPL(ZfRecord, uuHChBFricEWJWyyLxNG(WswNnEFr9XQfXpgAscgp()));
                    o1gVt2FrITjPCq8RdA3S(ZfRecord, TowiH6FrUn2oa0JYMlDL(WswNnEFr9XQfXpgAscgp()));
                    hDkmaaFrY69ko2sUFXrb(ZfRecord, TduCfgFrubyaQ7sTqmLa());
                    // The version is read and written back plus one; a record at 0 becomes 1 after
                    // its first save.
                    UsRICLFrOpXvqaOi8IDj(ZfRecord, nSCYD7FrkOX3MFuINaHI(ZfRecord) + 1);
                    jy1DU7FJCM0vZ3CriEED(ZfRecord, WiCjBeFrzOtOVusXTPPT(VvbHLvFrLSSKgyHt1QkX()));
                    BRIRATEC.NHDBHelper.SaveOrUpdate<NYZFModel.ServiceRecord>((NYZFModel.ServiceRecord)ZfRecord);
                    y8wG4YFr0W8NDXU1nDEV(H52tnTFrTsgXvZ41bWXD(22460));
                }
            }
        }

        /// <summary>
        /// Chooses the format source that is applied to the current selection. A single selected
        /// image uses the selection-text source; a non-empty selection, or a caret inside a table
        /// cell or inside a container with the checked property, uses the image source; anything
        /// else uses the fallback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSelectionFormat()
        {
            // The count is checked before element 0 is read, so an empty selection never indexes
            // the list.
            if (OIBUvuFJnRyO1p5WD6TY(G4q79nFJS8uljGrqCtke(cEiDCIFJFFj0x9pUWrGe(WriterControl))) == 1
                && ((List<DCSoft.Writer.Dom.XTextElement>)zMhi2WFJaD1yxtqNBXf8(cEiDCIFJFFj0x9pUWrGe(WriterControl)))[0] is DCSoft.Writer.Dom.XTextImageElement)
            {
                yrFjq5FJgmFpOEJsaiY0(WriterControl, SelectionText);
                return;
            }

            bool useImageContent = false;
            // The null check comes before the length check, so a missing selection value leads to
            // the caret-position branch instead of failing.
            if (pfyAKuFJHorMHbkqN76N(cEiDCIFJFFj0x9pUWrGe(WriterControl)) != null
                && dw2wKQFJDm2tNBiZJmyB(pfyAKuFJHorMHbkqN76N(cEiDCIFJFFj0x9pUWrGe(WriterControl))) > 0)
            {
                useImageContent = true;
            }
            else
            {
                DCSoft.Writer.Dom.XTextContainerElement container = null;
                int position = 0;
                ((DCSoft.Writer.Dom.XTextContent)gh7x6uFJKTbeUkDlWuL1(ywcjXgFJTwveo3Bx5YyB(WriterControl))).GetCurrentPositionInfo(ref container, ref position);
                if (container is DCSoft.Writer.Dom.XTextTableCellElement || LPVxVnFJE8W3gU3e3O0s(container) != null)
                {
                    useImageContent = true;
                }
            }

            yrFjq5FJgmFpOEJsaiY0(WriterControl, useImageContent ? ImageContent : FallbackContent);
        }

        /// <summary>
        /// Writes a formatted position message and the editor's point coordinates to the log, but
        /// only when the caret has a line with a non-null owner. The selection format is updated on
        /// every move, whether or not anything is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWriterMouseMove(object sender, DCSoft.Writer.WriterEventArgs e)
        {
            DCSoft.Writer.Dom.XTextLine line = (DCSoft.Writer.Dom.XTextLine)Hnsq9YFJ1u9oaVZFJl6I(QS8A3iFJwiUGfY8CVAU5(ywcjXgFJTwveo3Bx5YyB(WriterControl)));
            if (line != null && XKOoHwFJMa8GaV9MkFp8(line) != null)
            {
                string msg = (string)WvA3u7FJpCMeZBmOxm1l(H52tnTFrTsgXvZ41bWXD(42648), jOT0GyFJXw1rSspNOVxE(mGvZXLFJk3UVnMrdinJX(WriterControl)), jOT0GyFJXw1rSspNOVxE(HLYfmAFJfoZixTrr3AXB(WriterControl)), jOT0GyFJXw1rSspNOVxE(qyDC4OFJ86sIyHRujPyZ(WriterControl)));
                Point point = uHeyr1FJd9yxJDOhyHfx(WriterControl);
                // The message is assembled by concatenating the formatted text, two label strings
                // and the X and Y coordinates, in that order.
                xykNqdFJ69W1qIavKEvU(PositionLog, vkD2GeFJQmlmdeUjcjb3(new object[] { msg, H52tnTFrTsgXvZ41bWXD(42698), point.X, H52tnTFrTsgXvZ41bWXD(42708), point.Y }));
            }
            UpdateSelectionFormat();
        }
    }
}
