/*
 * Code-behind for a WPF user control; construction just loads the markup-defined layout.
 */
using System.Windows.Controls;

namespace VelroTia.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
