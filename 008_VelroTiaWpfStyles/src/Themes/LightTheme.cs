using Ac.WpfControls.Styles;

namespace VelroTia.Wpf.Styles
{
    /// <summary>
    /// The resources of the light theme.
    /// </summary>
    public class LightTheme : IThemeResources
    {
    }
}
