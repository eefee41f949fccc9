/*
 * Lets the user pick Ψ values for up to four selectors, filtered by a wall type and an insulation
 * thickness. The constructor loads the given selections into the selectors, marks which sub-groups
 * fit the current wall type, rebuilds the thickness list from those sub-groups, then selects the
 * requested thickness. That order matters, because the thickness list reads the IsAvailable flags
 * that the sub-group refresh writes. Picking a wall type reruns both refreshes, and a thickness
 * change pushes the value into every filled selector. After the dialog closes, the caller reads
 * GetPsiValueGroups, InsulationThickness and WallType.
 */
using Ac.Mui;
using VelroTia.Revit.Extentions.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelroTia.Revit.Extentions.Energy.PsiValues {
    internal partial class FormSelectPsiValue : Form {

        /// <summary>
        /// The four designer selectors in display order; the constructor maps the incoming
        /// selections onto them by index.
        /// </summary>
        private List<PsiValueSelector> _selectorControls = new List<PsiValueSelector>();

        private Dictionary<int, PsiValueWallType> _wallTypes;

        private PsiValueWallType _wallType;

        /// <summary>
        /// The same objects as the values of _wallTypes, typed as IMyImageItem so the image browser
        /// can show them.
        /// </summary>
        private List<IMyImageItem> _wallTypesImages;

        /// <summary>
        /// Set while the thickness combo is cleared and refilled, so SelectedIndexChanged does not
        /// push a thickness from a half-built list.
        /// </summary>
        private bool _ignoreEvents;

        public FormSelectPsiValue() {
            InitializeComponent();
            if (!this.DesignMode)
                Localization.SetControlsText(this);
        }

        public FormSelectPsiValue(
            Dictionary<int, PsiValueWallType> wallTypes,
            PsiValueWallType wallType,
            decimal insulationThickness,
            List<PsiValueSelection> selections,
            bool lockedWallTypeAndInsulationThickness
            ) : this() {

            PelreLia.Gui.GuiDisableCompatibleTextRendering.Run(this);

            //Fill Data
            _wallTypes = wallTypes;
            _wallType = wallType;

            //Setup selector controls
            _selectorControls.Add(this.PsiValueSelector1);
            _selectorControls.Add(this.PsiValueSelector2);
            _selectorControls.Add(this.PsiValueSelector3);
            _selectorControls.Add(this.PsiValueSelector4);
            LoadWallTypesImages();
            // Handles at most four selections. With 6 selections the bound is Math.Min(3, 5) = 3,
            // so indices 0..3 are used and two are ignored. With none the bound is -1 and the loop
            // does not run.
            for (int index = 0; index <= Math.Min(_selectorControls.Count - 1, selections.Count - 1); index++) {
                var selection = selections[index];
                AssignPsiValueGroupToSelector(_selectorControls[index], selection);
            }
            RefreshAvailableSubGroups();
            RefreshInsulationThicknesses();
            // If the requested thickness is not in the rebuilt list, the setter falls back to the
            // first entry.
            this.InsulationThickness = insulationThickness;
            buttonSelectWallType.Enabled = !lockedWallTypeAndInsulationThickness;
            ComboBoxInsulationThickness.Enabled = !lockedWallTypeAndInsulationThickness;
        }

        /// <summary>
        /// Reapplies the selected thickness to the selectors when the form loads.
        /// </summary>
        private void FormSelectPsiValue_Load(object sender, EventArgs e) {
            this.Location = VelroTia.Utilities.FormUtilities.GetFormLocationByMouse(this);
            SetInsulationThicknessToControls();
        }

        private void FormSelectPsiValue_FormClosed(object sender, FormClosedEventArgs e) {

        }

        private void LoadWallTypesImages() {
            _wallTypesImages = new List<IMyImageItem>();
            foreach (var wallType in _wallTypes.Values) {
                _wallTypesImages.Add(wallType);
            }
        }

        /// <summary>
        /// Each sub-group of a filled selector is flagged available only when its WallTypeId equals
        /// the current wall type's Id. The flag is written on the group objects themselves, so it
        /// stays on them after the dialog closes.
        /// </summary>
        private void RefreshAvailableSubGroups() {
            foreach (PsiValueSelector selector in _selectorControls) {
                if (selector.PsiValueGroup != null && selector.PsiValueSubGroup != null) {
                    foreach (PsiValueSubGroup subGroup in selector.PsiValueGroup.SubGroups.Values) {
                        subGroup.IsAvailable = subGroup.WallTypeId == _wallType.Id;
                    }
                    // If the chosen sub-group no longer fits, the first available one replaces it.
                    // If none fits, the old choice stays.
                    if (!selector.PsiValueSubGroup.IsAvailable) {
                        foreach (var subGroup in selector.PsiValueGroup.SubGroups.Values) {
                            if (subGroup.IsAvailable) {
                                selector.PsiValueSubGroup = subGroup;
                                break;
                            }
                        }
                    }
                    selector.RefreshSubGroup();
                }
            }
        }

        /// <summary>
        /// Collects the distinct D1 values of every available U1 or U1U2 sub-group, in the order
        /// they are met, not sorted. Other sub-group kinds add no thickness.
        /// </summary>
        private void RefreshInsulationThicknesses() {

            _ignoreEvents = true;

            //Populate available thicknesses
            List<decimal> availableThicknesses = new List<decimal>();
            foreach (PsiValueSelector selector in _selectorControls) {
                if (selector.PsiValueGroup != null && selector.PsiValueSubGroup != null) {
                    foreach (var subGroup in selector.PsiValueGroup.SubGroups.Values) {
                        if (subGroup.IsAvailable) {
                            if (subGroup is PsiValueSubGroupU1 u1) {
                                foreach (var row in u1.Values.Keys) {
                                    if (!availableThicknesses.Contains(row.D1))
                                        availableThicknesses.Add(row.D1);
                                }
                            } else if (subGroup is PsiValueSubGroupU1U2 u1u2) {
                                foreach (var row in u1u2.Values.Keys) {
                                    if (!availableThicknesses.Contains(row.D1))
                                        availableThicknesses.Add(row.D1);
                                }
                            }
                        }
                    }
                }
            }

            //Populate Insulation Thickness property
            var currentInsulationThickness = ComboBoxInsulationThickness.SelectedItem as MyListBoxItem;
            ComboBoxInsulationThickness.Items.Clear();
            foreach (var thickness in availableThicknesses) {
                // Two decimals, so 0.1 shows as "0.10". The key keeps the decimal value.
                string text = string.Format("{0:0.00}", thickness);
                ComboBoxInsulationThickness.Items.Add(new MyListBoxItem(thickness, text));
            }

            // Cleared before the selection is restored, so the restore below fires
            // SelectedIndexChanged and pushes the thickness to the selectors.
            _ignoreEvents = false;

            //Restore selection
            if (currentInsulationThickness != null) {
                // When the previous item is gone or nothing was selected, the first item is
                // picked, or -1 when the list is empty.
                if (ComboBoxInsulationThickness.Items.Contains(currentInsulationThickness))
                    ComboBoxInsulationThickness.SelectedItem = currentInsulationThickness;
                else
                    ComboBoxInsulationThickness.SelectedIndex = ComboBoxInsulationThickness.Items.Count > 0 ? 0 : -1;
            } else
                ComboBoxInsulationThickness.SelectedIndex = ComboBoxInsulationThickness.Items.Count > 0 ? 0 : -1;

        }

        private void AssignPsiValueGroupToSelector(
            PsiValueSelector selector,
            PsiValueSelection selection
            ) {
            // The designer creates the selectors hidden; only groups whose parameter is not Ψ_c
            // are made visible here.
            selector.PsiValueGroup = selection.Group;
            selector.PsiValueSubGroup = selection.SubGroup;
            if (selection.Group.Parameter != EnergyParametersConstantsBE.Psi_c_ParameterName)
                selector.Visible = true;

        }

        /// <summary>
        /// Returns a selection for each selector that has both a group and a sub-group, hidden Ψ_c
        /// selectors included, with the Ψ value the selector currently shows.
        /// </summary>
        public List<PsiValueSelection> GetPsiValueGroups() {
            var list = new List<PsiValueSelection>();
            foreach (PsiValueSelector selector in _selectorControls) {
                if (selector.PsiValueGroup != null && selector.PsiValueSubGroup != null)
                    list.Add(new PsiValueSelection(selector.PsiValueGroup, selector.PsiValueSubGroup, selector.PsiValue));
            }
            return list;
        }

        public decimal InsulationThickness {
            get {
                // Reads the decimal key of the selected item, or 0.00 when the list is empty and
                // nothing is selected.
                if (ComboBoxInsulationThickness.SelectedItem != null)
                    return Convert.ToDecimal((ComboBoxInsulationThickness.SelectedItem as MyListBoxItem).Key);
                else
                    return 0.00m;
            }
            // Builds a new item and looks it up with Items.Contains, so matching depends on how
            // MyListBoxItem compares. With no match the first item is chosen, or -1 when the list
            // is empty.
            set {
                string text = string.Format("{0:0.00}", value);
                var item = new MyListBoxItem(value, text);
                if (ComboBoxInsulationThickness.Items.Contains(item))
                    ComboBoxInsulationThickness.SelectedItem = item;
                else
                    ComboBoxInsulationThickness.SelectedIndex = ComboBoxInsulationThickness.Items.Count > 0 ? 0 : -1;
            }
        }

        public PsiValueWallType WallType {
            get { return _wallType; }
            set { _wallType = value; }
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Opens the wall-type browser modally with the current type preselected. Afterwards it
        /// takes the browser's SelectedItem as the new wall type and reruns both refreshes in the
        /// constructor's order.
        /// </summary>
        private void ButtonSelectWallType_Click(object sender, EventArgs e) {
            var form = new MyImageItemBrowser(_wallTypesImages);
            form.Text = Localization.GetString("buttonSelectWallType");
            form.SelectedItem = _wallType;
            form.ShowDialog();
            _wallType = form.SelectedItem as PsiValueWallType;
            form.Dispose();
            RefreshAvailableSubGroups();
            RefreshInsulationThicknesses();
        }

        /// <summary>
        /// Asks each filled selector to select the row whose D1 equals the chosen thickness.
        /// Nothing happens when no thickness is selected.
        /// </summary>
        private void SetInsulationThicknessToControls() {
            if (ComboBoxInsulationThickness.SelectedItem != null) {
                MyListBoxItem insulationThickness = ComboBoxInsulationThickness.SelectedItem as MyListBoxItem;
                foreach (PsiValueSelector selector in _selectorControls) {
                    if (selector.PsiValueGroup != null && selector.PsiValueSubGroup != null)
                        selector.SelectRowByD1(Convert.ToDecimal(insulationThickness.Key));
                }
            }
        }

        private void ComboBoxInsulationThickness_SelectedIndexChanged(object sender, EventArgs e) {
            if (!_ignoreEvents)
                SetInsulationThicknessToControls();
        }

        /// <summary>
        /// One chosen group, sub-group and Ψ value, passed into and returned from the dialog.
        /// </summary>
        public class PsiValueSelection {
            public PsiValueGroup Group;
            public PsiValueSubGroup SubGroup;
            public decimal Value;
            /// <summary>
            /// Defaults to the group's first sub-group. First() throws when SubGroups is empty, and
            /// so does the three-argument constructor, which runs this one first.
            /// </summary>
            public PsiValueSelection(PsiValueGroup group) {
                this.Group = group;
                this.SubGroup = group.SubGroups.First().Value;
            }
            public PsiValueSelection(PsiValueGroup group, PsiValueSubGroup subGroup, decimal value) : this(group) {
                this.SubGroup = subGroup;
                this.Value = value;
            }
        }

    }

}
