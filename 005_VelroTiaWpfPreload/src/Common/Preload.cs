namespace VelroTia.Wpf.Common
{
    /// <summary>
    /// Constructing it loads the common WPF parts before the first view needs them.
    /// </summary>
    public class Preload
    {
    }
}
