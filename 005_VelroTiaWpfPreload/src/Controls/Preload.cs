namespace VelroTia.Wpf.Controls
{
    /// <summary>
    /// Constructing it loads the WPF controls before the first view needs them.
    /// </summary>
    public class Preload
    {
    }
}
