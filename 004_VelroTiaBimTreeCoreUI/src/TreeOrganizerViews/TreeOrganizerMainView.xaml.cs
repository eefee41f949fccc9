/*
 * Code-behind for the main organizer window, driven by a ViewModelBase in DataContext. After the
 * first Loaded the view model can close the window through its Close event. Any close attempt
 * first asks CanClose, and only a permitted close detaches the window and calls the view model's
 * CloseView with true.
 */
using System.ComponentModel;
using VelroTia.Common.UI;
using VelroTia.Wpf.Preload;
using VelroTia.Wpf.Extensions.Base;

namespace VelroTia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainView.xaml
    /// </summary>
    public partial class TreeOrganizerMainView
    {
        public TreeOrganizerMainView()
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
            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = ((ViewModelBase)DataContext);
            // When the view model refuses, the close is cancelled and the Close subscription
            // stays, so a later request from the view model still reaches CloseView.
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
