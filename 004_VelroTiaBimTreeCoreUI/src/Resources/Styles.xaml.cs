namespace VelroTia.BimTreeCore.UI.Resources
{
    /// <summary>
    /// Interaction logic for Styles.xaml
    /// </summary>
    public partial class Styles 
    {
        
    }
}
