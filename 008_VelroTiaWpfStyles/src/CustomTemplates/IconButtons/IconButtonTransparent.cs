using System.Windows.Controls;

namespace VelroTia.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// A button that shows only its icon content, on a transparent background without a border.
    /// </summary>
    public class IconButtonTransparent : Button
    {
        public IconButtonTransparent()
        {
            Background = System.Windows.Media.Brushes.Transparent;
            BorderThickness = new System.Windows.Thickness(0);
        }
    }
}
