/*
 * Code-behind for a WPF user control with two data grids whose preview key-down handlers pass the
 * pressed key to the SelectRowByKeyPress extension, ignoring any exception it throws.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using VelroTia.Common.ExtensionMethods;

namespace VelroTia.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The as cast gives null for a sender that is not a DataGrid, and the
                // null-conditional call then skips selection.
                var targetControl = sender as DataGrid;
                targetControl?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var targetControl = sender as DataGrid;
                targetControl?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }
    }
}
