// Stand-in for the outside library Ac.Gui (Ac.Gui.Forms.ExceptionHandler): not its vendor's code.
using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>Shows the error to the user in a message box.</summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
