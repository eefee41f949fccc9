namespace VelroTia.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's text-changed behaviour; the Preloader constructs it to load its assembly.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
