using System.Windows;

namespace VelroTia.CommonControls.Notification
{
    /// <summary>
    /// Interaction logic for NotificationWindow.xaml
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the layout from NotificationWindow.xaml; the window is empty until this runs.
            InitializeComponent();
        }
    }
}
