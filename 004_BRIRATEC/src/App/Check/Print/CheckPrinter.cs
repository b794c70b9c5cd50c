/*
 * Keeps the object passed to the constructor in a private field; the constructor itself prints
 * nothing.
 */
using System.Windows.Forms;
using System.Xml.Xsl;

namespace App.Check.Print
{
    public partial class CheckPrinter : DocPrint
    {
        /// <summary>
        /// Assigned only in the constructor shown, and holds null if null is passed in.
        /// </summary>
        private object printTarget;

        /// <summary>Prints the given record.</summary>
        public CheckPrinter(object obj)
        {
            printTarget = obj;
        }
    }
}
