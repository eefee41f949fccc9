using System.Drawing;
using System.Windows.Forms;

namespace VelroTia.Utilities
{
    public static class FormUtilities
    {
        /// <summary>
        /// A location for the form at the mouse pointer, moved so that the form stays on the screen.
        /// </summary>
        public static Point GetFormLocationByMouse(Form form)
        {
            var mouse = Cursor.Position;
            var area = Screen.FromPoint(mouse).WorkingArea;
            var x = System.Math.Max(area.Left, System.Math.Min(mouse.X, area.Right - form.Width));
            var y = System.Math.Max(area.Top, System.Math.Min(mouse.Y, area.Bottom - form.Height));
            return new Point(x, y);
        }
    }
}
