/*
 * Event handlers for the main form's menu and bar items. Most handlers open another form, either
 * as a dialog or as a control hosted by the main form. The skin handlers fill listSource with skin
 * container names, then apply the clicked name and save it to a file under the startup path. The
 * backup and restore handlers pass a chosen file path to BackupData or RestoreData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Reports.Check.Doc.Other;
using ReportForm = Reporting.ReportForm;
using BRIRATEC.Public;
using BRIRATEC.Public.Users;

namespace App.Main
{
	internal partial class MainForm : XtraForm
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenUsersForm(object sender, ItemClickEventArgs e)
		{
			ShowFormDialog(new UsersForm());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenBdwxxForm(object sender, ItemClickEventArgs e)
		{
			ShowFormDialog(new BDWXXForm());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseThisForm(object sender, ItemClickEventArgs e)
		{
			CloseForm(this);
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplySkinContainers()
		{
			// Walks every skin container from the default skin manager in enumeration order.
			// ExportSelectedItem later reads a name back by click index, so list positions must
			// match this order.
			IEnumerator enumerator = (IEnumerator)GetEnumerator23(GetSkins(GetDefaultSkinManager()));
			try
			{
				while (AdvanceEnumerator(enumerator))
				{
					SkinContainer skinContainer = (SkinContainer)GetCurrent(enumerator);
					AddString(GetBarListStrings(listSource), GetSkinContainerName(skinContainer));
				}
			}
			finally
			{
				IDisposable disposable;
				// The enumerator is disposed only if it implements IDisposable, as a foreach loop
				// would do.
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					DisposeObject(disposable);
				}
			}
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ExportSelectedItem(object sender, ListItemClickEventArgs e)
		{
			try
			{
				// The clicked index selects the skin name from the list filled by
				// ApplySkinContainers. That name is applied to listControl's look and feel before
				// it is saved.
				SetSkinName(GetLookAndFeel(listControl), GetStringAt(GetBarListStrings(listSource), GetClickIndex(e)));
				// The existing file is deleted first because FileMode.OpenOrCreate does not
				// truncate. Without this, a shorter skin name written over a longer one would
				// leave the old trailing characters in the file.
				if (FileExists(ConcatStrings(GetStartupPath(), LookupValue(1520))))
				{
					DeleteFile(ConcatStrings(GetStartupPath(), LookupValue(1520)));
				}
				object obj = OpenFile(ConcatStrings(GetStartupPath(), LookupValue(1520)), FileMode.OpenOrCreate);
				StreamWriter streamWriter = new StreamWriter((Stream)obj);
				WriteText(streamWriter, GetStringAt(GetBarListStrings(listSource), GetClickIndex(e)));
				// The writer is closed before the underlying stream so its buffered text is
				// flushed to the file first.
				CloseWriter(streamWriter);
				CloseStream(obj);
			}
			catch
			{
			}
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenNytrpcyDocForm(object sender, ItemClickEventArgs e)
		{
			ShowControl(new ReportForm());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenNyjywtxyDocForm(object sender, ItemClickEventArgs e)
		{
			ShowControl(new DateRangeReportForm());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenSlcjhzbDocForm(object sender, ItemClickEventArgs e)
		{
			ShowControl(new DateRangeReportForm2());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenSycjhzbDocForm(object sender, ItemClickEventArgs e)
		{
			ShowControl(new DateRangeExportForm());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveDocumentAs(object sender, ItemClickEventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// Uses the same filter value as OpenDocumentFile, so backups and restores offer the
			// same file types.
			SetDialogFilter(saveFileDialog, LookupValue(2896));
			if (ShowCommonDialog(saveFileDialog) == DialogResult.OK)
			{
				// BackupData runs only when the dialog returns OK. Cancelling leaves everything
				// unchanged.
				BackupData(GetDialogFileName(saveFileDialog));
			}
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenDocumentFile(object sender, ItemClickEventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			SetDialogFilter(openFileDialog, LookupValue(2896));
			if (ShowCommonDialog(openFileDialog) == DialogResult.OK)
			{
				// RestoreData receives the chosen path only on OK, as in SaveDocumentAs.
				RestoreData(GetDialogFileName(openFileDialog));
			}
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeA(object sender, ItemClickEventArgs e)
		{
			// Resolves a type from a numeric handle and activates a form of that type. The
			// handlers below differ only in the handle they pass.
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554514)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeB(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554456)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeC(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554540)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeD(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554537)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeE(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554504)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeF(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554492)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenPendingForm(object sender, ItemClickEventArgs e)
		{
			// Passes the form held in the syncForm field rather than a new instance, unlike the
			// other dialog handlers.
			ShowFormDialog(syncForm);
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeG(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554674)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeH(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554670)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeI(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554673)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLocalizedNoticeJ(object sender, ItemClickEventArgs e)
		{
			ActivateFormOfType(GetTypeFromHandle(GetTypeHandle(33554671)));
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// ownedResources is disposed only on an explicit dispose and only when it is set. Base
			// disposal always runs afterwards.
			if (disposing && ownedResources != null)
			{
				DisposeObject(ownedResources);
			}
			base.Dispose(disposing);
		}
	}
}
