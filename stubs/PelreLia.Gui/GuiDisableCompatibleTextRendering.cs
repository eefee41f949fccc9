// Stand-in for the outside library PelreLia.Gui (GuiDisableCompatibleTextRendering): not its vendor's code.
using System.Windows.Forms;

namespace PelreLia.Gui
{
    public static class GuiDisableCompatibleTextRendering
    {
        /// <summary>Turns compatible text rendering off on the control and all its children.</summary>
        public static void Run(Control control)
        {
            switch (control)
            {
                case ButtonBase button:
                    button.UseCompatibleTextRendering = false;
                    break;
                case Label label:
                    label.UseCompatibleTextRendering = false;
                    break;
                case GroupBox groupBox:
                    groupBox.UseCompatibleTextRendering = false;
                    break;
            }
            foreach (Control child in control.Controls)
                Run(child);
        }
    }
}
