namespace VelroTia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An entry of the modeless help window; the Preloader constructs it to load its assembly.
    /// </summary>
    public class HelpItem
    {
    }
}
