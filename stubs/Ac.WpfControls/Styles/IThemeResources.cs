// Stand-in for the outside library Ac.WpfControls (Ac.WpfControls.Styles.IThemeResources): not its vendor's code.
namespace Ac.WpfControls.Styles
{
    /// <summary>The resources of one theme.</summary>
    public interface IThemeResources
    {
    }
}
