/*
 * Builds a registry of theme resource sets: one common set shared by all themes, plus a dictionary
 * holding one set each for the light and dark theme types.
 */
using Ac.WpfControls.Styles;
using System.Collections.Generic;

namespace VelroTia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources() 
        {
            CommonResources = new CommonTheme();

            // Dictionary.Add throws on a duplicate key, so each theme type can be registered only
            // once here.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
