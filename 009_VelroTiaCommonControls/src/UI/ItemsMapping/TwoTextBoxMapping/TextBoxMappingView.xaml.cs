/*
 * Code-behind for a WPF user control whose only logic is its constructor.
 */
using System.Windows.Controls;


namespace VelroTia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaktionslogik für TextBoxMappingView.xaml
    /// </summary>
    public partial class TextBoxMappingView : UserControl
    {
        public TextBoxMappingView()
        {
            // Without this call, none of the XAML-declared content would exist.
            InitializeComponent();
        }
    }
}
