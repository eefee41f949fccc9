namespace VelroTia.Wpf.Extensions
{
    /// <summary>
    /// Constructing it loads the WPF extensions before the first view needs them.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
