// Stand-in for the outside library Ac.WpfControls (Ac.WpfControls.Styles.ThemeType): not its vendor's code.
namespace Ac.WpfControls.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
