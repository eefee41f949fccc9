using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace VelroTia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects, and scrolls to, the next row after the selected one whose
        /// first column's text starts with it, wrapping round; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var letter = KeyText(key);
            var count = dataGrid.Items.Count;
            if (letter == null || dataGrid.Columns.Count == 0)
                return;
            for (int step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                var text = FirstColumnText(dataGrid, item);
                if (text != null && text.StartsWith(letter, StringComparison.CurrentCultureIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }

        private static string KeyText(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
                return ((char)('A' + (key - Key.A))).ToString();
            if (key >= Key.D0 && key <= Key.D9)
                return ((char)('0' + (key - Key.D0))).ToString();
            if (key >= Key.NumPad0 && key <= Key.NumPad9)
                return ((char)('0' + (key - Key.NumPad0))).ToString();
            return null;
        }

        /// <summary>The bound property's text of a bound first column, else the text its cell shows.</summary>
        private static string FirstColumnText(DataGrid dataGrid, object item)
        {
            var column = dataGrid.Columns.OrderBy(c => c.DisplayIndex).First();
            if (column is DataGridBoundColumn bound && bound.Binding is Binding binding && binding.Path != null && item != null)
            {
                var property = item.GetType().GetProperty(binding.Path.Path);
                if (property != null)
                    return property.GetValue(item)?.ToString();
            }
            return (column.GetCellContent(item) as TextBlock)?.Text;
        }
    }
}
