/*
 * Code-behind for a WPF user control; its constructor does nothing except load its XAML layout.
 */
using System.Windows.Controls;

namespace VelroTia.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
