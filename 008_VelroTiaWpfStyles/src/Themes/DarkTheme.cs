using Ac.WpfControls.Styles;

namespace VelroTia.Wpf.Styles
{
    /// <summary>
    /// The resources of the dark theme.
    /// </summary>
    public class DarkTheme : IThemeResources
    {
    }
}
