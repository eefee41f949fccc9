// Stand-in for the outside library Ac.WpfControls (IntegerUpDown): not its vendor's code.
using System.Windows;
using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>A control that holds a whole number; the add-ins only construct it.</summary>
    public class IntegerUpDown : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(int?), typeof(IntegerUpDown));

        public int? Value
        {
            get => (int?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
    }
}
