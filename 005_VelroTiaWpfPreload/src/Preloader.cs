/*
 * Instantiates and discards one object from each of several libraries, forcing the runtime to load
 * their assemblies and run those constructors.
 */
namespace VelroTia.Wpf.Preload
{
    public static class Preloader
    {

        #region Methods (1)

        public static void Load()
        {
            // The objects are never stored; only the side effects of construction matter.
            new VelroTia.Wpf.Extensions.WpfStylesPreload();

            new VelroTia.Wpf.Styles.WpfStylesPreload();
            new VelroTia.Wpf.Controls.Preload();
            new VelroTia.Wpf.Common.Preload();

            new Ac.WpfControls.IntegerUpDown();

            new VelroTia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new VelroTia.HelpWindow.ToolTipModlessWindow.HelpItem();

            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }

        #endregion Methods
    }
}
