/*
 * Same wiring as the other organizer windows, for the grouping variant. Loaded hooks the
 * ViewModelBase's Close event to CloseView and reports the load once. Closing asks the view model
 * whether it may close, then unhooks the window and hands it a true close result.
 */
using System.ComponentModel;
using VelroTia.Common.UI;
using VelroTia.Wpf.Preload;
using VelroTia.Wpf.Extensions.Base;

namespace VelroTia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping
    {
        public TreeOrganizerMainViewWithGrouping()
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
            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }
            // Detached first, so the view model's own close handling can no longer call back into
            // this window's CloseView.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        /// <summary>
        /// Target of the view model's Close event: stores the result, drops the subscription and
        /// calls Close, which raises Closing and so runs ViewClosing with its CanClose check.
        /// </summary>
        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
