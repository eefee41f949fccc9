using System.Windows.Forms;

namespace VelroTia.Utilities
{
    public static class GuiControlUtils
    {
        /// <summary>The first control with the name among the controls and their children, or null.</summary>
        public static Control GetControlByName(Control.ControlCollection controls, string name)
        {
            foreach (Control control in controls)
            {
                if (control.Name == name)
                    return control;
                var child = GetControlByName(control.Controls, name);
                if (child != null)
                    return child;
            }
            return null;
        }
    }
}
