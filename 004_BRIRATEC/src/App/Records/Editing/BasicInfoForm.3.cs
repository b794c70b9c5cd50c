/*
 * Event handlers for the basic-info form: deleting the focused product row from the secondary
 * grid, opening picker dialogs whose result is written into the ButtonEdit that raised the button
 * press, starting a process for a file under the application folder, and releasing components on
 * dispose. The delete handler shares the Products list with the grid, which is bound to it. Each
 * picker handler creates a new dialog and reads its value only after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NYZFModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using BRIRATEC;
using BRIRATEC.Public;

namespace App.Records.Editing
{
    public partial class BasicInfoForm : XtraForm
    {
        private void OnDeleteClicked(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow returns null when no row is focused, and then nothing happens.
                object curobj = ViewSecondary.GetFocusedRow();

                if (curobj != null)
                {
                    // The as-cast gives null for a row object of any other type, so such rows are
                    // ignored.
                    ProductForYBCX pro = curobj as ProductForYBCX;
                    if (pro != null)
                    {
                        // Rows without an ID are only held in memory, so they are dropped
                        // from the list without a database call.
                        if (!string.IsNullOrEmpty(pro.ID))
                        {
                            NHDBHelper.Delete<ProductForYBCX>(pro);
                        }
                        // The row leaves the list only after any database delete, so a delete that
                        // throws jumps to the catch and leaves the row in place.
                        Products.Remove(pro);
                        // Setting DataSource to null before assigning the same list again makes
                        // the grid rebind, so the removed row disappears from view.
                        GridSecondary.DataSource = null;
                        GridSecondary.DataSource = Products;
                    }
                }
            }
            catch(Exception ex)
            {
                // An exception from the lookup, the delete or the rebind is reported here rather
                // than passed on to the event loop.
                ShowError(ex);
            }
        }

        private void SelectSldwFromButton(object sender, ButtonPressedEventArgs e)
        {
            SLDWForm form = new SLDWForm();
            // Only an OK result changes the editor text; cancelling keeps the previous value.
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetPublicSldw(form);
            }
        }

        private void SelectXsjgFromButton(object sender, ButtonPressedEventArgs e)
        {
            JoinValueForm form = new JoinValueForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetPublicXsjg(form);
            }
        }

        private void SetSldwFromDialog(object sender, ButtonPressedEventArgs e)
        {
            SLDWForm form = new SLDWForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetPublicSldw(form);
            }
        }

        private void SelectGgxhFromButton(object sender, ButtonPressedEventArgs e)
        {
            SelectionForm form = new SelectionForm();
            // The editor text is set after the dialog closes, whatever result it returns.
            form.ShowDialog();
            ((ButtonEdit)sender).Text = (string)GetPublicGgxh(form);
        }

        private void SelectScrqphFromButton(object sender, ButtonPressedEventArgs e)
        {
            SCRQPHForm form = new SCRQPHForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = form.dateFormat;
            }
        }

        private void PickSldwButton(object sender, ButtonPressedEventArgs e)
        {
            SLDWForm form = new SLDWForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetPublicSldw(form);
            }
        }

        private void PickXsjgButton(object sender, ButtonPressedEventArgs e)
        {
            JoinValueForm form = new JoinValueForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = (string)GetPublicXsjg(form);
            }
        }

        private void ValidateAndReportConfig(object sender, EventArgs e)
        {
            // The path is the startup folder joined with a string literal; the process starts only
            // when that file exists, otherwise a message box is shown.
            string path = Application.StartupPath + "";
            if (File.Exists(path))
            {
                Process.Start(string.Format("", path));
            }
            else
            {
                MessageBox.Show("", "");
            }
        }

        private void ReadAndValidateConfig(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "";
            if (File.Exists(path))
            {
                Process.Start(string.Format("", path));
            }
            else
            {
                MessageBox.Show("", "");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components is disposed only on an explicit Dispose, not when disposing is false
            // during finalization.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
