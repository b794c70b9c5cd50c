/*
 * Handles this form's menu and list clicks: it opens dialogs and report views, fills a list with
 * the names of the installed skins, applies a chosen skin and saves its name to a file, and backs
 * up or restores a data file through file dialogs. The string collection of ReleaseDate links
 * ApplySkins and ExportToFile. ApplySkins must fill it first, because ExportToFile looks up the
 * clicked entry by its index in that collection. Dispose releases VersionLabel before the form
 * itself is disposed.
 */
namespace ClientUpdate2
{
    using DevExpress.Skins;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;

    internal partial class ClientUpdateForm : XtraForm
    {
        private void OpenBdwxForm(object sender, ItemClickEventArgs e)
        {
            ShowFormDialog(new AppCore.Public.BDWXXForm());
        }

        private void CloseForm(object sender, ItemClickEventArgs e)
        {
            CloseForm(this);
        }

        /// <summary>
        /// Appends the name of each skin container from the default skin manager to ReleaseDate's
        /// strings, in enumeration order. Entry i therefore names the i-th skin, which is what
        /// ExportToFile reads back by click index.
        /// </summary>
        private void ApplySkins()
        {
            IEnumerator enumerator = (IEnumerator) GetCollectionEnumerator(GetSkins(GetDefaultSkinManager()));
            try
            {
                while (AdvanceEnumerator(enumerator))
                {
                    SkinContainer skin = (SkinContainer) GetEnumeratorCurrent(enumerator);
                    AddString(GetStrings(this.ReleaseDate), GetSkinContainerName(skin));
                }
            }
            finally
            {
                // Disposes the enumerator if it implements IDisposable, as foreach would. Because
                // this runs in finally, it happens even if adding a name throws.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    DisposeObject(disposable);
                }
            }
        }

        /// <summary>
        /// Applies the clicked skin to MainFormHandle's look-and-feel, then writes the skin's name
        /// to a file under the startup path. For example, a click at index 2 applies and stores the
        /// third name that ApplySkins added.
        /// </summary>
        private void ExportToFile(object sender, ListItemClickEventArgs e)
        {
            try
            {
                SetSkinName(GetLookAndFeel(this.MainFormHandle), GetStringAt(GetStrings(this.ReleaseDate), GetClickIndex(e)));
                // FileMode.OpenOrCreate does not truncate an existing file. Deleting the file
                // first keeps a shorter name written over a longer one from leaving the old
                // trailing characters behind.
                if (FileExists(ConcatStrings(GetStartupPath(), GetResourceById(1520))))
                {
                    DeleteFile(ConcatStrings(GetStartupPath(), GetResourceById(1520)));
                }
                object stream = OpenFile(ConcatStrings(GetStartupPath(), GetResourceById(1520)), FileMode.OpenOrCreate);
                StreamWriter writer = new StreamWriter((System.IO.Stream) stream);
                WriteText(writer, GetStringAt(GetStrings(this.ReleaseDate), GetClickIndex(e)));
                // Closing the writer flushes its buffered text into the stream, so the name is in
                // the file once these calls finish.
                CloseWriter(writer);
                CloseStream(stream);
            }
            catch
            {
            }
        }

        private void ShowTrpcyDoc(object sender, ItemClickEventArgs e)
        {
            ShowControlView(new Reports.Check.Doc.Other.ReportForm());
        }

        private void ShowJyDoc(object sender, ItemClickEventArgs e)
        {
            ShowControlView(new Reports.Check.Doc.Other.DateRangeReportForm());
        }

        private void ShowSlDoc(object sender, ItemClickEventArgs e)
        {
            ShowControlView(new Reports.Check.Doc.Other.DateRangeReportForm2());
        }

        private void ShowSyDoc(object sender, ItemClickEventArgs e)
        {
            ShowControlView(new Reports.Check.Doc.Other.DateRangeExportForm());
        }

        /// <summary>
        /// BackupDataFile gets the chosen path only when the dialog returns OK; cancelling does
        /// nothing. ImportFile uses the same filter, so a file saved here can be picked again for
        /// restore.
        /// </summary>
        private void SaveReport(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            SetFileFilter(dialog, GetResourceById(2896));
            if (ShowCommonDialog(dialog) == DialogResult.OK)
            {
                BackupDataFile(GetFileName(dialog));
            }
        }

        private void ImportFile(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            SetFileFilter(dialog, GetResourceById(2896));
            if (ShowCommonDialog(dialog) == DialogResult.OK)
            {
                // The restore reads the file chosen in the open dialog and runs only when the
                // dialog returns OK.
                RestoreDataFile(GetFileName(dialog));
            }
        }

        /// <summary>
        /// Each help handler resolves a fixed type handle to a Type and passes it to
        /// FindOrOpenForm.
        /// </summary>
        private void ShowHelpIndex(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x2000052)));
        }

        private void ShowHelpContents(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x2000018)));
        }

        private void ShowHelpSupport(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x200006c)));
        }

        private void ShowHelpUpdates(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x2000069)));
        }

        private void ShowHelpAbout(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x2000048)));
        }

        private void ShowHelpLicense(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x200003c)));
        }

        /// <summary>
        /// Does nothing when the item is clicked.
        /// </summary>
        private void HandleNoOp(object sender, ItemClickEventArgs e)
        {
        }

        private void ShowHelpTips(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x20000f2)));
        }

        private void ShowHelpGlossary(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x20000ee)));
        }

        private void ShowHelpFaq(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x20000f1)));
        }

        private void ShowHelpContact(object sender, ItemClickEventArgs e)
        {
            FindOrOpenForm(GetTypeFromHandle(GetTypeHandle(0x20000ef)));
        }

        protected override void Dispose(bool disposing)
        {
            // VersionLabel is disposed only on an explicit dispose (disposing is true) and when it
            // is not null. DisposeForm then runs in both cases with the same flag.
            if (disposing && this.VersionLabel != null)
            {
                DisposeObject(this.VersionLabel);
            }
            DisposeForm(this, disposing);
        }
    }
}
