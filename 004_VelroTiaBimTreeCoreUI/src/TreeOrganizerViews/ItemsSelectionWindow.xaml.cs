/*
 * Window code-behind that ties its lifetime to a ViewModelBase held in DataContext. On first load
 * it places itself by the mouse, listens for the view model's Close event and reports the load to
 * it. On closing it lets the view model veto the close, or else detaches and tells it the view
 * closed with result true.
 */
using System.ComponentModel;
using VelroTia.Common.UI;
using VelroTia.Wpf.Preload;
using VelroTia.Wpf.Extensions.Base;

namespace VelroTia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow
    {
        public ItemsSelectionWindow()
        {
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).Close += CloseView;
            ((ViewModelBase)DataContext).ViewLoaded();
            // The handler unhooks itself so it runs once, and a later Loaded cannot subscribe
            // CloseView a second time.
            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = ((ViewModelBase)DataContext);
            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
