/*
 * WPF user control whose code-behind only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace VelroTia.CommonControls.UI.ItemsSelection; 

public partial class ListViewItemSelectionView: UserControl
{
    public ListViewItemSelectionView()
    {
        InitializeComponent();
    }
}
