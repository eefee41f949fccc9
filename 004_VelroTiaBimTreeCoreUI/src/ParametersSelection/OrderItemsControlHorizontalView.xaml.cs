/*
 * Code-behind for a horizontal WPF user control whose constructor only loads its XAML-defined
 * layout.
 */
using System.Windows.Controls;

namespace VelroTia.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
