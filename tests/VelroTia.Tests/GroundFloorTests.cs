using System.Windows.Forms;
using Autodesk.Revit.DB;
using VelroTia.Example;
using VelroTia.Revit.BuildingEnergy.Normatives;
using VelroTia.Revit.BuildingEnergy.Tmp;
using VelroTia.Utilities;
using Xunit;

namespace VelroTia.Tests
{
    public class GroundFloorTests
    {
        private readonly GroundFloorModel _model = new GroundFloorModel();

        private FormGroundFloorParameters NewForm() => new FormGroundFloorParameters(GroundFloorModel.Parameters(), _model.Normatives, _model.Application);

        private static Control Find(Form form, string name) => GuiControlUtils.GetControlByName(form.Controls, name);

        private static CheckBox Header(FormGroundFloorParameters form, int row) => (CheckBox)form.contentTablePanel.GetControlFromPosition(0, row);

        private double Stored(string name, DisplayUnitType unit) =>
            UnitUtils.ConvertFromInternalUnits(_model.Document.ProjectInformation.LookupParameter(name).AsDouble(), unit);

        [Fact]
        public void LoadShowsStoredValuesAndUntickingAGroupClearsIt()
        {
            using (var form = NewForm())
            {
                form.Show();
                Assert.Equal("10", Find(form, "d_h").Text);
                Assert.Equal("1", Find(form, "Dh").Text);
                Assert.Equal(0.035.ToString(), Find(form, "Liamda_h").Text);
                Assert.Equal("Slab edge, uninsulated", form.contentTablePanel.GetControlFromPosition(1, 0).Text);
                Assert.True(((CheckBox)form.contentTablePanel.GetControlFromPosition(1, 1)).Checked);

                var horizontal = Header(form, 2);
                Assert.True(horizontal.Checked);
                Assert.False(Header(form, 6).Checked);
                Assert.False(Find(form, "Dv").Enabled);
                Assert.True(Find(form, "Dh").Enabled);

                horizontal.Checked = false;
                foreach (var name in new[] { "Dh", "d_h", "Liamda_h" })
                {
                    Assert.Equal("0", Find(form, name).Text);
                    Assert.False(Find(form, name).Enabled);
                }
                Assert.False(Find(form, "pbLiamda_h").Enabled);
            }
        }

        [Fact]
        public void PickClosesWithRetryAndFillsTheParametersSharingIt()
        {
            var form = NewForm();
            DialogResult result = DialogResult.None;
            ModalDialogs.Handle(() => result = form.ShowDialog(), f => ((Button)Find(f, "pbd_h")).PerformClick());
            Assert.Equal(DialogResult.Retry, result);
            Assert.Equal("d_h", form.PickedParam.Name);

            form.SetPickedElement(_model.Wall);
            Assert.Null(form.PickedParam);

            ModalDialogs.Handle(() => result = form.ShowDialog(), f =>
            {
                Assert.Equal("30", Find(f, "d_h").Text);
                Assert.Equal(0.1.ToString(), Find(f, "Liamda_h").Text);
                Assert.Equal("1", Find(f, "Dh").Text);
                form.buttonOK.PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(30, Stored("d_h", DisplayUnitType.DUT_CENTIMETERS), 9);
        }

        [Fact]
        public void OkWritesEveryRowToEveryElementAndRegenerates()
        {
            var other = _model.Document.Add(new Element());
            foreach (var name in new[] { "Dh", "d_h", "Liamda_h", "Dv", "d_v", "Liamda_v", "Psi_gf" })
                other.AddParameter(name, StorageType.Double, _model.Document.ProjectInformation.LookupParameter(name).DisplayUnitType);
            other.AddParameter("Psi_gf_text", StorageType.String);
            other.AddParameter(GroundFloorModel.FloorHeating, StorageType.Integer);
            var form = new FormGroundFloorParameters(GroundFloorModel.Parameters(), _model.Normatives, _model.Application, new[] { _model.Document.ProjectInformation, other });

            form.Show();
            ((ComboBox)form.contentTablePanel.GetControlFromPosition(1, 0)).SelectedIndex = 0;
            ((CheckBox)form.contentTablePanel.GetControlFromPosition(1, 1)).Checked = false;
            Find(form, "Liamda_h").Text = 0.04.ToString();
            Header(form, 6).Checked = true;
            Find(form, "Dv").Text = 0.5.ToString();
            Find(form, "Dh").Text = "";
            Assert.Single(ModalDialogs.CloseAll(() => form.buttonOK.PerformClick()));
            Assert.Equal(0.6, _model.Document.ProjectInformation.LookupParameter("Psi_gf").AsDouble());
            Assert.Equal(0, _model.Document.RegenerationCount);

            Find(form, "Dh").Text = "1";
            form.buttonOK.PerformClick();

            foreach (var element in new[] { _model.Document.ProjectInformation, other })
            {
                Assert.Equal(0.2, element.LookupParameter("Psi_gf").AsDouble());
                Assert.Equal("Slab edge, insulated", element.LookupParameter("Psi_gf_text").AsString());
                Assert.Equal(0, element.LookupParameter(GroundFloorModel.FloorHeating).AsInteger());
                Assert.Equal(0.04 / 0.3048, element.LookupParameter("Liamda_h").AsDouble(), 9);
                Assert.Equal(1 / 0.3048, element.LookupParameter("Dh").AsDouble(), 9);
                Assert.Equal(0.1 / 0.3048, element.LookupParameter("d_h").AsDouble(), 9);
                Assert.Equal(0.5 / 0.3048, element.LookupParameter("Dv").AsDouble(), 9);
            }
            Assert.Equal(1, _model.Document.RegenerationCount);
        }

        [Fact]
        public void TimeOutDataClosesWithOkOrCancel()
        {
            foreach (var button in new[] { DialogResult.OK, DialogResult.Cancel })
            {
                var form = new TimeOutData();
                DialogResult result = DialogResult.None;
                ModalDialogs.Handle(() => result = form.ShowDialog(), f => (button == DialogResult.OK ? form.buttonOK : form.buttonCancel).PerformClick());
                Assert.Equal(button, result);
                Assert.Equal("20", form.textBoxElementCount.Text);
            }
        }
    }
}
