/*
 * Code-behind for a WPF user control that only loads its layout from XAML.
 */
using System.Windows.Controls;


namespace VelroTia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaction logic for TextBoxMappingEntryView.xaml
    /// </summary>
    public partial class TextBoxMappingEntryView : UserControl
    {
        public TextBoxMappingEntryView()
        {
            // Builds the child elements declared in the XAML markup.
            InitializeComponent();
        }
    }
}
