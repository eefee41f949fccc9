/*
 * Builds a dialog that shows energy parameters, including a horizontal and a vertical edge
 * insulation group, and writes the entered values back to Revit elements. Load builds one table
 * row per parameter: a label, a value control (checkbox, list or text box named after the
 * parameter) and, where picking is allowed, a pick button tagged with that parameter. Displayed
 * values come from the first target element; OK writes them to every target element and
 * regenerates the document. SetValues and SetControls tie each heading checkbox to its three text
 * boxes and pick button. A pick button closes the dialog with Retry and leaves PickedParam set, so
 * the caller can have the user pick an element and hand it to SetPickedElement, which fills the
 * related boxes from it.
 */
using Ac.Mui;
using VelroTia.ElementUtils;
using VelroTia.Revit.BuildingEnergy.Analysis;
using VelroTia.Revit.Extentions;
using VelroTia.Revit.Extentions.Common;
using VelroTia.Revit.Extentions.Utilities;
using VelroTia.Revit.UnitUtilities;
using VelroTia.Utilities;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace VelroTia.Revit.BuildingEnergy.Normatives
{
    internal partial class FormGroundFloorParameters : Form
    {
        /// <summary>
        /// Created in Load only when the horizontal lambda parameter is in the list; SetValues and
        /// SetControls use it without a null check, inside their catch-all blocks.
        /// </summary>
        private CheckBox _checkBoxHorizontal;
        private CheckBox _checkBoxVertical;
        /// <summary>
        /// Source of the lookup tables that AddComboBox joins to build list choices.
        /// </summary>
        private NormativesManager _normativeManager;
        private List<EnergyParameter> _parameters;
        private UIApplication _revitApp;
        /// <summary>
        /// Elements read and written by the dialog: displayed values come from the first one, and
        /// OK writes to each of them.
        /// </summary>
        private IEnumerable<Element> _elements;
        /// <summary>
        /// Set at the end of Load so that a second Load does not add a second set of controls to
        /// the table.
        /// </summary>
        private bool _controlsCreated;
        /// <summary>
        /// Appended to a parameter name to find the companion text parameter that stores a list
        /// entry's name next to its value.
        /// </summary>
        private const string textValueSuffix = "_text";
        /// <summary>
        /// Parameter whose pick button closed the dialog; SetPickedElement reads it and then clears
        /// it.
        /// </summary>
        private EnergyParameter _pickedParam;
        /// <summary>
        /// Stays false while Load runs SetValues, so the zero-and-disable branch of SetControls is
        /// skipped until the first full pass at the end of Load.
        /// </summary>
        private bool isLoaded;
        public EnergyParameter PickedParam { get => _pickedParam; set => _pickedParam = value; }

        /// <summary>
        /// With no elements given, the dialog works on the ProjectInformation element of the active
        /// document.
        /// </summary>
        public FormGroundFloorParameters(List<EnergyParameter> parameters, NormativesManager normativeManager, UIApplication revitApp) : this(parameters, normativeManager, revitApp, new Element[] { revitApp.ActiveUIDocument.Document.ProjectInformation }) { }
        public FormGroundFloorParameters()
        {
            InitializeComponent();
            // Localization is skipped in the designer, where the host's resources are not
            // available.
            if (!DesignMode)
            {
                Localization.SetControlsText(this);
            }
        }
        /// <summary>
        /// Only stores its arguments; controls are built later, in Load, because they depend on
        /// these fields.
        /// </summary>
        public FormGroundFloorParameters(List<EnergyParameter> parameters, NormativesManager normativeManager, UIApplication revitApp, IEnumerable<Element> elements) : this()
        {

            _revitApp = revitApp;
            _parameters = parameters;
            _normativeManager = normativeManager;
            _elements = elements;
        }

        /// <summary>
        /// Builds a drop-down list for a list-type parameter, places it in column 1 of the given
        /// row, and preselects the entry that matches the element's stored value.
        /// </summary>
        private ComboBox AddComboBox(EnergyParameter param, Autodesk.Revit.DB.Parameter revitParam, int rowIndex)
        {
            // Joins instance types to technical parameters, their normatives and object types,
            // keeps rows whose normative name equals the parameter name, sorts them by type name,
            // and projects each to a type name and its technical value.
            var data = _normativeManager.Normatives.InstanceTypes.Select(type => new { type, Name = type.TypeName }).Join(_normativeManager.Normatives.TechnicalParameters, c => c.type.ID, techParam => techParam.InstanceTypeID, (c, techParam) => new { c, techParam }).Join(_normativeManager.Normatives.Normatives, c => c.techParam.NormativeID, normative => normative.ID, (c, normative) => new { c, normative }).Join(_normativeManager.Normatives.ObjectTypes, c => c.c.c.type.ObjectTypeID, obType => obType.ID, (c, obType) => new { c, obType }).Where(c => c.c.normative.Name == param.Name).OrderBy(c => c.c.c.c.Name).Select(c => new { Name = c.c.c.c.type.TypeName, c.c.c.techParam.Value }).ToList();

            var cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Dock = DockStyle.Fill;
            cb.DisplayMember = "Name";
            cb.ValueMember = "Value";
            // The list must have at least one entry here, since Max and First both throw on an
            // empty sequence.
            var longestStringLen = data.Max(val => val.Name.Length);
            var longestString = data.First(val => val.Name.Length == longestStringLen).Name;
            // Measures the longest type name in the combo's font, so the box is at least wide
            // enough to show it.
            var graphics = Graphics.FromHwnd(Handle);
            cb.Width = Convert.ToInt32(graphics.MeasureString(longestString, cb.Font).Width);
            graphics.Dispose();
            contentTablePanel.Controls.Add(cb, 1, rowIndex);
            // DataSource is assigned before SelectedIndex below; setting the index earlier would
            // have no items to select.
            cb.DataSource = data;


            if (revitParam != null)
            {
                object valueToCheck = null;
                switch (param.Type)
                {
                    case EnergyParameter.ValueType.Int:
                        valueToCheck = revitParam.AsInteger();
                        break;
                    case EnergyParameter.ValueType.Number:
                        valueToCheck = revitParam.AsDouble();
                        break;
                    case EnergyParameter.ValueType.Text:
                        valueToCheck = revitParam.AsString();
                        break;
                }
                var textParam = ParameterUtilsAc.GetParameter(revitParam.Element, param.Name + textValueSuffix);
                // Only Number parameters yield a double, so only they get a preselected entry; Int
                // and Text leave the list at its default.
                if (valueToCheck is double value)
                {
                    // The companion text parameter, when present, narrows the match to the entry
                    // with the stored name; this tells apart entries that share one value, for
                    // example two types that both carry 0.035.
                    var item = data.FirstOrDefault(it => it.Value == value && (textParam == null || textParam.AsString() == it.Name));
                    if (item != null)
                    {
                        cb.SelectedIndex = data.IndexOf(item);
                    }
                }
            }
            return cb;
        }

        /// <summary>
        /// Closes the dialog with Retry instead of OK or Cancel, so the caller can tell a pick
        /// request apart and read PickedParam from the button's Tag.
        /// </summary>
        private void pickButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;


            PickedParam = button.Tag as EnergyParameter;

            DialogResult = DialogResult.Retry;
            Close();

        }

        /// <summary>
        /// Runs once per set of controls: it lays out the table, fills values from the elements,
        /// positions the form at the mouse, and then applies the checkbox state.
        /// </summary>
        private void FormGroundFloorParameters_Load(object sender, EventArgs e)
        {
            if (!_controlsCreated)
            {
                // The third column holds pick buttons and is needed only if at least one parameter
                // allows picking.
                if (_parameters.Any(p => p.AllowPick))
                {
                    contentTablePanel.ColumnCount = 3;
                }
                else
                {
                    contentTablePanel.ColumnCount = 2;
                }
                // The two extra rows hold the horizontal and vertical heading checkboxes, which
                // take a row of their own above the matching lambda parameter.
                contentTablePanel.RowCount = _parameters.Count + 2;
                // counter indexes _parameters while i indexes table rows; the two diverge because
                // a heading row moves i forward by one without using a parameter.
                var counter = -1;
                for (int i = 0; i < contentTablePanel.RowCount; i++)
                {
                    counter++;

                    var param = _parameters[counter];
                    if (param.Name == EnergyParametersConstantsBE.Liamda_h_ParameterName)
                    {
                        _checkBoxHorizontal = new CheckBox();
                        _checkBoxHorizontal.Text = Localization.GetString("labelHorizontalEdgeInsulation");
                        _checkBoxHorizontal.Font = new Font(_checkBoxHorizontal.Font.FontFamily, _checkBoxHorizontal.Font.Size, FontStyle.Bold);
                        _checkBoxHorizontal.AutoSize = true;
                        _checkBoxHorizontal.CheckedChanged += checkBoxHorizontal_CheckedChanged;
                        contentTablePanel.Controls.Add(_checkBoxHorizontal, 0, i);
                        // Moves the label and value of the lambda parameter to the row under its
                        // heading checkbox.
                        i++;
                    }
                    else if (param.Name == EnergyParametersConstantsBE.Liamda_v_ParameterName)
                    {

                        _checkBoxVertical = new CheckBox();
                        _checkBoxVertical.Text = Localization.GetString("labelVerticalEdgeInsulation");
                        _checkBoxVertical.Font = new Font(_checkBoxVertical.Font.FontFamily, _checkBoxVertical.Font.Size, FontStyle.Bold);
                        _checkBoxVertical.AutoSize = true;
                        _checkBoxVertical.CheckedChanged += checkBoxVertical_CheckedChanged;
                        contentTablePanel.Controls.Add(_checkBoxVertical, 0, i);
                        i++;
                    }

                    var label = new Label();
                    label.AutoSize = true;
                    if (param.MlCode != null)
                    {
                        label.Text = Localization.GetString(param.MlCode, "");
                    }
                    // Falls back to the raw parameter name when there is no localization code or
                    // its lookup returns an empty string.
                    if (string.IsNullOrEmpty(label.Text))
                    {
                        label.Text = param.Name;
                    }
                    label.Padding = new Padding(5);
                    contentTablePanel.Controls.Add(label, 0, i);
                    // Reads the current value from the first element only, even when several
                    // elements will be written on OK.
                    var p = ParameterUtilsAc.GetParameter(_elements.First(), param.Name);

                    if (param.Type == EnergyParameter.ValueType.Bool)
                    {
                        var cb = new CheckBox();
                        cb.Text = string.Empty;
                        if (p != null)
                            cb.Checked = p.AsInteger() > 0;
                        contentTablePanel.Controls.Add(cb, 1, i);
                    }
                    else if (param.SelectFromList)
                    {
                        AddComboBox(param, p, i);
                    }
                    else
                    {
                        TextBox textBoxValue = new TextBox();

                        if (p != null)
                        {
                            SetTextBoxValue(ref textBoxValue, param, p);
                        }
                        // The text box is named after the parameter so that SetControls,
                        // SetValues, SetPickedElement and buttonOk_Click can find it by that name.
                        textBoxValue.Name = param.Name;
                        contentTablePanel.Controls.Add(textBoxValue, 1, i);
                    }
                    if (param.AllowPick && param.PickInfo != null)
                    {
                        var button = new Button();
                        button.Text = Localization.GetString("buttonPickElement");
                        button.Size = new Size(1, 1);
                        button.AutoSize = true;
                        button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        button.Tag = param;
                        // The "pb" prefix plus the parameter name is the name SetControls uses to
                        // enable or disable this button together with its group.
                        button.Name = "pb" + param.Name;
                        button.Click += pickButton_Click;
                        contentTablePanel.Controls.Add(button, 2, i);
                    }
                }

                // Order matters: values are loaded first, then isLoaded is set, and only then does
                // SetControls zero and disable the groups whose checkbox remained unchecked.
                SetValues();
                Location = FormUtilities.GetFormLocationByMouse(this);
                _controlsCreated = true;
                isLoaded = true;
                SetControls();
            }
        }

        /// <summary>
        /// Writes a Revit parameter's value into a text box in the form its EnergyParameter type
        /// asks for; Bool and other types leave the text untouched.
        /// </summary>
        private void SetTextBoxValue(ref TextBox textBoxValue, EnergyParameter localParam, Autodesk.Revit.DB.Parameter p)
        {
            try
            {
                switch (localParam.Type)
                {
                    case EnergyParameter.ValueType.Int:
                        textBoxValue.Text = p.AsInteger().ToString();
                        break;
                    case EnergyParameter.ValueType.Number:
                        // Converts the stored double with To_Parameter_Dut for this parameter
                        // before display; buttonOk_Click applies Parameter_DUT_ToApi when writing
                        // it back.
                        textBoxValue.Text = p.AsDouble().To_Parameter_Dut(p).ToString();
                        break;
                    case EnergyParameter.ValueType.Text:
                        textBoxValue.Text = p.AsString();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Refreshes a named text box from the given element's parameter; controls that are not
        /// text boxes are left alone.
        /// </summary>
        private void SetTextBoxValue(Element element, string parameterName, double value)
        {
            var control = GuiControlUtils.GetControlByName(contentTablePanel.Controls, parameterName);
            if (control is TextBox textBox)
            {
                var param = GetParameter(parameterName);
                // The displayed value is read again from the element rather than taken from the
                // value argument.
                var p = ParameterUtilsAc.GetParameter(element, parameterName);
                SetTextBoxValue(ref textBox, param, p);
            }
        }
        /// <summary>
        /// Linear search returning the first EnergyParameter with that exact name, or null when
        /// none matches.
        /// </summary>
        private EnergyParameter GetParameter(string parameterName)
        {
            try
            {


                foreach (var param in _parameters)
                {
                    if (param.Name == parameterName)
                    {
                        return param;
                    }
                }
            }
            catch (Exception)
            {


            }
            return null;


        }
        private void checkBoxHorizontal_CheckedChanged(object sender, EventArgs e) => SetControls();
        private void checkBoxVertical_CheckedChanged(object sender, EventArgs e) => SetControls();
        /// <summary>
        /// Fills the six edge insulation boxes from the elements and checks a group's heading when
        /// any of its three values is non-zero.
        /// </summary>
        private void SetValues()
        {
            try
            {


                var dh_value = 0.0;
                var d_h_value = 0.0;
                var lh_value = 0.0;
                var dv_value = 0.0;
                var d_v_value = 0.0;
                var lv_value = 0.0;
                // Each element overwrites the box with its own non-zero value, so the last element
                // with a non-zero value is the one shown; zero values never overwrite.
                foreach (var element in _elements)
                {
                    var dh = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.Dh_ParameterName);
                    var d_h = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.d_h_ParameterName);
                    var lh = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.Liamda_h_ParameterName);

                    var dv = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.Dv_ParameterName);
                    var d_v = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.d_v_ParameterName);
                    var lv = element.GetParameterValueAsDoubleNotNullable(EnergyParametersConstantsBE.Liamda_v_ParameterName);


                    // Values with a magnitude of 0.000001 or less count as unset.
                    if (Math.Abs(dh) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.Dh_ParameterName, dh);
                        dh_value = dh;
                    }
                    if (Math.Abs(d_h) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.d_h_ParameterName, d_h);
                        d_h_value = d_h;
                    }
                    if (Math.Abs(lh) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.Liamda_h_ParameterName, lh);
                        lh_value = lh;
                    }
                    if (Math.Abs(dv) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.Dv_ParameterName, dv);
                        dv_value = dv;
                    }
                    if (Math.Abs(d_v) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.d_v_ParameterName, d_v);
                        d_v_value = d_v;
                    }
                    if (Math.Abs(lv) > 0.000001)
                    {
                        SetTextBoxValue(element, EnergyParametersConstantsBE.Liamda_v_ParameterName, lv);
                        lv_value = lv;
                    }
                }

                if (Math.Abs(dh_value) > 0.000001 || Math.Abs(d_h_value) > 0.000001 || Math.Abs(lh_value) > 0.000001)
                {
                    // Setting Checked raises CheckedChanged, which runs SetControls once more
                    // before the final call below.
                    _checkBoxHorizontal.Checked = true;
                }
                if (Math.Abs(dv_value) > 0.000001 || Math.Abs(d_v_value) > 0.000001 || Math.Abs(lv_value) > 0.000001)
                {
                    _checkBoxVertical.Checked = true;
                }
                SetControls();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Enables each group's three boxes and pick button when its heading is checked; otherwise,
        /// once loaded, sets the three boxes to "0" and disables them along with the button.
        /// </summary>
        private void SetControls()
        {
            try
            {
                if (_checkBoxHorizontal.Checked)
                {


                    var dh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Dh_ParameterName);
                    dh.Enabled = true;
                    var d_h = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.d_h_ParameterName);
                    d_h.Enabled = true;
                    var lh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Liamda_h_ParameterName);
                    lh.Enabled = true;
                    var pbLh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, "pb" + EnergyParametersConstantsBE.Liamda_h_ParameterName);
                    pbLh.Enabled = true;
                }
                else
                {
                    if (isLoaded)
                    {
                        var dh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Dh_ParameterName);
                        var tbDh = dh as TextBox;
                        // The zero is what OK later writes to the element, so clearing a heading
                        // clears the stored values of that group.
                        tbDh.Text = "0";
                        tbDh.Enabled = false;
                        var d_h = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.d_h_ParameterName);
                        var tbD_h = d_h as TextBox;
                        tbD_h.Text = "0";
                        tbD_h.Enabled = false;
                        var lh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Liamda_h_ParameterName);
                        var tbLh = lh as TextBox;
                        tbLh.Text = "0";
                        tbLh.Enabled = false;
                        var pbLh = GuiControlUtils.GetControlByName(contentTablePanel.Controls, "pb" + EnergyParametersConstantsBE.Liamda_h_ParameterName);
                        pbLh.Enabled = false;
                    }

                }
                if (_checkBoxVertical.Checked)
                {


                    var dv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Dv_ParameterName);
                    dv.Enabled = true;
                    var d_v = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.d_v_ParameterName);
                    d_v.Enabled = true;
                    var lv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Liamda_v_ParameterName);
                    lv.Enabled = true;
                    var pbLv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, "pb" + EnergyParametersConstantsBE.Liamda_v_ParameterName);
                    pbLv.Enabled = true;
                }
                else
                {
                    // The same rule as the horizontal group, applied to the vertical controls and
                    // the "pb" button for the vertical lambda.
                    if (isLoaded)
                    {
                        var dv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Dv_ParameterName);
                        var tbDv = dv as TextBox;
                        tbDv.Text = "0";
                        tbDv.Enabled = false;
                        var d_v = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.d_v_ParameterName);
                        var tbD_v = d_v as TextBox;
                        tbD_v.Text = "0";
                        tbD_v.Enabled = false;
                        var lv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, EnergyParametersConstantsBE.Liamda_v_ParameterName);
                        var tbLv = lv as TextBox;
                        tbLv.Text = "0";
                        tbLv.Enabled = false;
                        var pbLv = GuiControlUtils.GetControlByName(contentTablePanel.Controls, "pb" + EnergyParametersConstantsBE.Liamda_v_ParameterName);
                        pbLv.Enabled = false;
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Closes the dialog without writing anything to the elements.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;


            // Copies the button's Tag into PickedParam before closing.
            PickedParam = (EnergyParameter)button.Tag;

            DialogResult = DialogResult.Cancel;
            Close();

        }
        /// <summary>
        /// Called after a pick with the chosen element; PickedParam must still hold the parameter
        /// whose button started the pick.
        /// </summary>
        public void SetPickedElement(Element element)
        {

            // Every parameter whose PickInfo shares the picked one's SelectedElementId is filled
            // from the same element, so one pick can fill several boxes.
            var relatedParameters = _parameters.Where(par => par.PickInfo != null && par.PickInfo.SelectedElementId == PickedParam.PickInfo.SelectedElementId);
            foreach (var relatedParameter in relatedParameters)
            {
                var index = _parameters.IndexOf(relatedParameter);
                if (index > -1)
                {
                    var control = GuiControlUtils.GetControlByName(contentTablePanel.Controls, relatedParameter.Name);
                    if (!relatedParameter.SelectFromList)
                    {
                        var revitParam = ParameterUtilsAc.GetParameter(_elements.First(), relatedParameter.Name);
                        // Only non-list parameters stored as doubles on the first element are
                        // filled; others keep their current text.
                        if (revitParam != null && revitParam.StorageType == StorageType.Double)
                        {
                            if (control is TextBox textBox)
                            {
                                SetTextBoxValue(ref textBox, relatedParameter.PickInfo.ValueExpression, revitParam, element);
                            }
                        }
                    }
                }
            }
            // Cleared so a later pick starts without a leftover parameter.
            PickedParam = null;
        }
        /// <summary>
        /// Computes a value from the picked element according to the expression and shows it
        /// rounded to two decimals; an unknown expression leaves the box unchanged.
        /// </summary>
        private void SetTextBoxValue(ref TextBox textBox, string valueExpression, Autodesk.Revit.DB.Parameter parameter, Autodesk.Revit.DB.Element element)
        {
            try
            {
                double valueToSet = 0;
                switch (valueExpression)
                {

                    case "Width":
                        // Reads Width from the instance or its type and converts it with
                        // To_Parameter_Dut for the target parameter.
                        valueToSet = ((double)element.GetParameterValueInstaceOrType("Width")).To_Parameter_Dut(parameter);
                        break;
                    case "UValue*Width":
                        // The width is taken in meters and multiplied by the element's U-value;
                        // for example, 0.5 × 0.3 m gives 0.15.
                        var width = ((double)element.GetParameterValueInstaceOrType("Width")).DUT_METERS_FromApi();
                        valueToSet = EnergyCalculator.GetUvalue(element) * width;
                        break;

                    default:
                        return;
                }
                // Rounding gives, for example, 0.1234 → "0.12"; ToString uses the current culture,
                // the same culture double.Parse relies on when OK reads the box.
                textBox.Text = Math.Round(valueToSet, 2).ToString();
            }
            catch (Exception)
            {
            }
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Every number box must parse before anything is written, so a bad entry leaves all
            // elements as they were and the dialog open.
            foreach (var textBox in contentTablePanel.Controls.OfType<TextBox>())
            {
                // Boxes with no matching parameter get a null type and are not checked; Text boxes
                // are not checked either.
                var type = GetParameter(textBox.Name)?.Type;
                if ((type == EnergyParameter.ValueType.Int && !int.TryParse(textBox.Text, out _)) || (type == EnergyParameter.ValueType.Number && !double.TryParse(textBox.Text, out _)))
                {
                    MessageBoxUtilities.ShowMessage1(Localization.GetString("messageInvalidNumber"), MessageBoxIcon.Warning, true, false);
                    textBox.Focus();
                    return;
                }
            }
            // counter moves only on rows that have a control in column 1, so heading rows, which
            // hold a control only in column 0, are skipped and counter stays in step with
            // _parameters.
            var counter = -1;
            for (int row = 0; row < contentTablePanel.RowCount; row++)
            {
                var control = contentTablePanel.GetControlFromPosition(1, row);
                if (control != null)
                {
                    counter++;
                    var param = _parameters[counter];
                    // Each row's value is written to every element that has a parameter of that
                    // name; elements without it are skipped.
                    foreach (var element in _elements)
                    {
                        var revitParam = ParameterUtilsAc.GetParameter(element, param.Name);
                        if (revitParam != null)
                        {
                            if (control is TextBox textBox)
                            {
                                switch (param.Type)
                                {
                                    case EnergyParameter.ValueType.Int:
                                        revitParam.Set(int.Parse(textBox.Text));
                                        break;
                                    case EnergyParameter.ValueType.Number:
                                        // Converts the typed number back to Revit's internal units
                                        // for this parameter before setting it.
                                        var value = double.Parse(textBox.Text).Parameter_DUT_ToApi(revitParam);
                                        revitParam.Set(value);
                                        break;
                                    case EnergyParameter.ValueType.Text:
                                        revitParam.Set(textBox.Text);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (control is ComboBox combobox)
                            {
                                switch (param.Type)
                                {
                                    case EnergyParameter.ValueType.Int:
                                        // With no selection, SelectedValue is null, and Convert
                                        // turns it into 0 or an empty string.
                                        revitParam.Set(Convert.ToInt32(combobox.SelectedValue));
                                        break;
                                    case EnergyParameter.ValueType.Number:
                                        var value = Convert.ToDouble(combobox.SelectedValue).Parameter_DUT_ToApi(revitParam);
                                        revitParam.Set(value);
                                        break;
                                    case EnergyParameter.ValueType.Text:
                                        revitParam.Set(Convert.ToString(combobox.SelectedValue));
                                        break;
                                    default:
                                        break;
                                }
                                // Saves the chosen entry's name next to its value, so AddComboBox
                                // can reselect the same entry when several share one value.
                                var textParam = ParameterUtilsAc.GetParameter(element, param.Name + textValueSuffix);
                                textParam?.Set(combobox.Text);
                            }
                            else if (control is CheckBox checkBox)
                            {
                                // Stores the checkbox as 1 or 0, matching the greater-than-zero
                                // test Load uses when reading it.
                                revitParam.Set(checkBox.Checked ? 1 : 0);
                            }
                        }
                    }
                }
            }
            // Regenerates once, after every element has been written, rather than after each
            // parameter.
            _revitApp.ActiveUIDocument.Document.RegenerateDocument();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
