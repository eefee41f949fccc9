using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using VelroTia.Utilities;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// Shows one psi-value group: its title, the chosen subgroup's picture and text, a button to
    /// choose another subgroup, and the subgroup's table with a row per insulation thickness. The
    /// selected cell gives PsiValue.
    /// </summary>
    internal class PsiValueSelector : UserControl
    {
        public PsiValueGroup PsiValueGroup;

        public PsiValueSubGroup PsiValueSubGroup;

        internal Label labelGroup;
        internal PictureBox pictureBoxSubGroup;
        internal Label labelSubGroup;
        internal Button buttonSelectSubGroup;
        internal DataGridView gridValues;
        private TableLayoutPanel tableLayoutPanel;
        private FlowLayoutPanel flowLayoutPanelSubGroup;

        public PsiValueSelector()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                Localization.SetControlsText(this);
            }
        }

        /// <summary>The value of the selected cell; 0 when no cell is selected or it is empty.</summary>
        public decimal PsiValue
        {
            get
            {
                var cell = gridValues.CurrentCell;
                return cell?.Value == null ? 0 : Convert.ToDecimal(cell.Value);
            }
        }

        /// <summary>Shows the group's title and rebuilds the picture, text and table from PsiValueSubGroup.</summary>
        public void RefreshSubGroup()
        {
            labelGroup.Text = PsiValueGroup?.Title;
            labelSubGroup.Text = PsiValueSubGroup?.Title;
            var oldImage = pictureBoxSubGroup.Image;
            pictureBoxSubGroup.Image = ImageUtils.ScaleAndCenterImageToFit(PsiValueSubGroup?.ListItemLargeImage, pictureBoxSubGroup.Width, pictureBoxSubGroup.Height, Color.White);
            oldImage?.Dispose();

            gridValues.Rows.Clear();
            gridValues.Columns.Clear();
            if (PsiValueSubGroup is PsiValueSubGroupU1 u1)
            {
                gridValues.Columns.Add("ColumnPsi", "Ψ");
                foreach (var row in u1.Values)
                    AddRow(row.Key, row.Value);
            }
            else if (PsiValueSubGroup is PsiValueSubGroupU1U2 u1u2)
            {
                var columns = u1u2.Values.Values.SelectMany(values => values.Keys).Distinct().ToList();
                foreach (var column in columns)
                    gridValues.Columns.Add(column.Title, column.Title);
                foreach (var row in u1u2.Values)
                    AddRow(row.Key, columns.Select(column => row.Value.TryGetValue(column, out var value) ? (object)value : null).ToArray());
            }
        }

        /// <summary>Selects the row of the insulation thickness d1, in the column selected before.</summary>
        public void SelectRowByD1(decimal d1)
        {
            var columnIndex = gridValues.CurrentCell?.ColumnIndex ?? 0;
            foreach (DataGridViewRow row in gridValues.Rows)
            {
                if (((PsiValueRow)row.Tag).D1 == d1)
                {
                    gridValues.CurrentCell = row.Cells[columnIndex];
                    return;
                }
            }
        }

        private void AddRow(PsiValueRow row, params object[] values)
        {
            var index = gridValues.Rows.Add(values);
            gridValues.Rows[index].Tag = row;
            gridValues.Rows[index].HeaderCell.Value = row.Title;
        }

        /// <summary>Lets the user choose another subgroup of the group and keeps the selected thickness.</summary>
        private void buttonSelectSubGroup_Click(object sender, EventArgs e)
        {
            var selectedRow = gridValues.CurrentRow?.Tag as PsiValueRow;
            using (var browser = new MyImageItemBrowser(PsiValueGroup.SubGroupsToListOfMyImageItems()))
            {
                browser.Text = Localization.GetString("buttonSelectSubGroup");
                browser.SelectedItem = PsiValueSubGroup;
                if (browser.ShowDialog() != DialogResult.OK || !(browser.SelectedItem is PsiValueSubGroup subGroup))
                    return;
                PsiValueSubGroup = subGroup;
            }
            RefreshSubGroup();
            if (selectedRow != null)
                SelectRowByD1(selectedRow.D1);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            labelGroup = new Label();
            pictureBoxSubGroup = new PictureBox();
            flowLayoutPanelSubGroup = new FlowLayoutPanel();
            labelSubGroup = new Label();
            buttonSelectSubGroup = new Button();
            gridValues = new DataGridView();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.ColumnCount = 3;
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.Controls.Add(labelGroup, 0, 0);
            tableLayoutPanel.SetColumnSpan(labelGroup, 3);
            tableLayoutPanel.Controls.Add(pictureBoxSubGroup, 0, 1);
            tableLayoutPanel.Controls.Add(flowLayoutPanelSubGroup, 1, 1);
            tableLayoutPanel.Controls.Add(gridValues, 2, 1);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelGroup
            // 
            labelGroup.AutoSize = true;
            labelGroup.Font = new Font(Font, FontStyle.Bold);
            labelGroup.Name = "labelGroup";
            // 
            // pictureBoxSubGroup
            // 
            pictureBoxSubGroup.Name = "pictureBoxSubGroup";
            pictureBoxSubGroup.Size = new Size(150, 150);
            // 
            // flowLayoutPanelSubGroup
            // 
            flowLayoutPanelSubGroup.AutoSize = true;
            flowLayoutPanelSubGroup.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanelSubGroup.Controls.Add(labelSubGroup);
            flowLayoutPanelSubGroup.Controls.Add(buttonSelectSubGroup);
            flowLayoutPanelSubGroup.Name = "flowLayoutPanelSubGroup";
            // 
            // labelSubGroup
            // 
            labelSubGroup.MaximumSize = new Size(160, 0);
            labelSubGroup.AutoSize = true;
            labelSubGroup.Name = "labelSubGroup";
            // 
            // buttonSelectSubGroup
            // 
            buttonSelectSubGroup.AutoSize = true;
            buttonSelectSubGroup.Name = "buttonSelectSubGroup";
            buttonSelectSubGroup.Text = "Select...";
            buttonSelectSubGroup.UseVisualStyleBackColor = true;
            buttonSelectSubGroup.Click += buttonSelectSubGroup_Click;
            // 
            // gridValues
            // 
            gridValues.AllowUserToAddRows = false;
            gridValues.AllowUserToDeleteRows = false;
            gridValues.MultiSelect = false;
            gridValues.Name = "gridValues";
            gridValues.ReadOnly = true;
            gridValues.RowHeadersWidth = 80;
            gridValues.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridValues.Size = new Size(360, 150);
            // 
            // PsiValueSelector
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = "PsiValueSelector";
            Size = new Size(720, 180);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
