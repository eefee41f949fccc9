/*
 * Code-behind for a WPF user control whose layout is defined in XAML.
 */
using System.Windows.Controls;

namespace VelroTia.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    public partial class MainLayoutGrid : UserControl
    {
        public MainLayoutGrid()
        {
            // Builds the control's content from its paired XAML.
            InitializeComponent();
        }
    }
}
