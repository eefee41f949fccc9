/*
 * Code-behind for a WPF user control with no logic of its own; the markup builds all content.
 */
using System.Windows;
using System.Windows.Controls;

namespace VelroTia.CommonControls.UI.ItemsMapping
{
    /// <summary>
    /// Interaction logic for ItemsMappingDgvView.xaml
    /// </summary>
    public partial class ItemsMappingDgvView : UserControl
    {
        public ItemsMappingDgvView()
        {
            // Builds the markup's elements; named children stay null until this runs.
            InitializeComponent();
        }
    }
}
