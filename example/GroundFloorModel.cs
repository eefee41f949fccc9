// The host's part for the ground-floor dialog: a small model and the parameter list an add-in gives the dialog.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using VelroTia.Revit.BuildingEnergy.Normatives;
using VelroTia.Revit.Extentions.Common;

namespace VelroTia.Example
{
    public class GroundFloorModel
    {
        public const string FloorHeating = "FloorHeating";

        public Document Document { get; } = new Document();
        public UIApplication Application { get; }
        public NormativesManager Normatives { get; } = new NormativesManager();
        public Element Wall { get; }
        public Element Floor { get; }

        public GroundFloorModel()
        {
            Application = new UIApplication(new UIDocument(Document));
            var info = Document.ProjectInformation;
            info.AddParameter(EnergyParametersConstantsBE.Psi_gf_ParameterName, StorageType.Double).Set(0.6);
            info.AddParameter(EnergyParametersConstantsBE.Psi_gf_ParameterName + "_text", StorageType.String).Set("Slab edge, uninsulated");
            info.AddParameter(FloorHeating, StorageType.Integer).Set(1);
            AddDouble(info, EnergyParametersConstantsBE.Liamda_h_ParameterName, 0.035, DisplayUnitType.DUT_WATTS_PER_METER_KELVIN);
            AddDouble(info, EnergyParametersConstantsBE.Dh_ParameterName, 1, DisplayUnitType.DUT_METERS);
            AddDouble(info, EnergyParametersConstantsBE.d_h_ParameterName, 10, DisplayUnitType.DUT_CENTIMETERS);
            AddDouble(info, EnergyParametersConstantsBE.Liamda_v_ParameterName, 0, DisplayUnitType.DUT_WATTS_PER_METER_KELVIN);
            AddDouble(info, EnergyParametersConstantsBE.Dv_ParameterName, 0, DisplayUnitType.DUT_METERS);
            AddDouble(info, EnergyParametersConstantsBE.d_v_ParameterName, 0, DisplayUnitType.DUT_CENTIMETERS);

            // The wall's Width and U are on its type, the floor's on the floor itself.
            var wallType = Document.Add(new ElementType { Name = "Basic Wall 300" });
            AddDouble(wallType, "Width", 0.3, DisplayUnitType.DUT_METERS);
            AddDouble(wallType, "U", 0.35, DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN);
            Wall = Document.Add(new Element { Name = "Wall" });
            Wall.ChangeTypeId(wallType.Id);
            Floor = Document.Add(new Element { Name = "Floor" });
            AddDouble(Floor, "Width", 0.12, DisplayUnitType.DUT_METERS);
            AddDouble(Floor, "U", 0.25, DisplayUnitType.DUT_WATTS_PER_SQUARE_METER_KELVIN);

            var catalogue = Normatives.Normatives;
            catalogue.ObjectTypes.Add(new NormativesData.ObjectType { ID = 1 });
            catalogue.Normatives.Add(new NormativesData.Normative { ID = 1, Name = EnergyParametersConstantsBE.Psi_gf_ParameterName });
            var entries = new[] { ("Slab edge, insulated", 0.2), ("Slab edge, partly insulated", 0.6), ("Slab edge, uninsulated", 0.6) };
            for (int i = 0; i < entries.Length; i++)
            {
                catalogue.InstanceTypes.Add(new NormativesData.InstanceType { ID = i + 1, TypeName = entries[i].Item1, ObjectTypeID = 1 });
                catalogue.TechnicalParameters.Add(new NormativesData.TechnicalParameter { InstanceTypeID = i + 1, NormativeID = 1, Value = entries[i].Item2 });
            }
        }

        /// <summary>The dialog's rows; each edge-insulation group's lambda comes first and shares one pick.</summary>
        public static List<EnergyParameter> Parameters() => new List<EnergyParameter>
        {
            new EnergyParameter { Name = EnergyParametersConstantsBE.Psi_gf_ParameterName, Type = EnergyParameter.ValueType.Number, SelectFromList = true },
            new EnergyParameter { Name = FloorHeating, Type = EnergyParameter.ValueType.Bool },
            Picked(EnergyParametersConstantsBE.Liamda_h_ParameterName, 1, "UValue*Width"),
            new EnergyParameter { Name = EnergyParametersConstantsBE.Dh_ParameterName, Type = EnergyParameter.ValueType.Number },
            Picked(EnergyParametersConstantsBE.d_h_ParameterName, 1, "Width"),
            Picked(EnergyParametersConstantsBE.Liamda_v_ParameterName, 2, "UValue*Width"),
            new EnergyParameter { Name = EnergyParametersConstantsBE.Dv_ParameterName, Type = EnergyParameter.ValueType.Number },
            Picked(EnergyParametersConstantsBE.d_v_ParameterName, 2, "Width"),
        };

        private static EnergyParameter Picked(string name, int pick, string valueExpression) => new EnergyParameter
        {
            Name = name,
            Type = EnergyParameter.ValueType.Number,
            AllowPick = true,
            PickInfo = new PickInfo { SelectedElementId = pick, ValueExpression = valueExpression },
        };

        /// <summary>A double parameter holding the value given in its display unit.</summary>
        private static void AddDouble(Element element, string name, double value, DisplayUnitType unit) =>
            element.AddParameter(name, StorageType.Double, unit).Set(UnitUtils.ConvertToInternalUnits(value, unit));
    }
}
