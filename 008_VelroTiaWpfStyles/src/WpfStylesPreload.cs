namespace VelroTia.Wpf.Styles
{
    /// <summary>
    /// Constructing it loads this assembly, with its styles, before the first view needs them.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
