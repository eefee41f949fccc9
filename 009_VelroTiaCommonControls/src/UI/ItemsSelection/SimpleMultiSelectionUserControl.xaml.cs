/*
 * WPF user control whose code-behind only loads its XAML-declared content.
 */
using System.Windows.Controls;

namespace VelroTia.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
