using System.Windows.Forms;

namespace VelroTia.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        private const string Caption = "VelroTia";

        /// <summary>
        /// Shows a message box with the text and icon; okButton and cancelButton choose the buttons
        /// shown (neither: OK alone).
        /// </summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool okButton, bool cancelButton)
        {
            var buttons = okButton && cancelButton ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            return MessageBox.Show(message, Caption, buttons, icon);
        }
    }
}
