/*
 * Shows a month calendar for picking one date; OK stores the pick in SelectedDate and returns
 * DialogResult.OK, while Cancel closes without setting it.
 */
using System;
using System.Windows.Forms;

namespace DateSelection
{
    internal partial class DateSelectionForm : System.Windows.Forms.Form
    {

        public DateTime SelectedDate;

        public DateSelectionForm() 
        {
            
                InitializeComponent();
            
        }


        private void okButton_Click(object sender, EventArgs e)
        {



            // MaxSelectionCount is 1, so SelectionStart is the single picked date.
            SelectedDate = dateCalendar.SelectionStart;

            // Setting DialogResult ends a ShowDialog call.
            DialogResult = DialogResult.OK;

        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
             
              Close();

        }
        private void DateSelectionForm_Load(object sender, EventArgs e)
        {



        }

    }
}
