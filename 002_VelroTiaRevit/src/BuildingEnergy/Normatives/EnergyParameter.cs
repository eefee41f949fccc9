namespace VelroTia.Revit.BuildingEnergy.Normatives
{
    /// <summary>
    /// One row of a parameters dialog: the parameter's name and type, its label code, and how its
    /// value may be picked from an element or chosen from the catalogue.
    /// </summary>
    public class EnergyParameter
    {
        public enum ValueType
        {
            Int,
            Number,
            Text,
            Bool
        }

        public string Name { get; set; }
        public ValueType Type { get; set; }
        public string MlCode { get; set; }
        public bool AllowPick { get; set; }
        public PickInfo PickInfo { get; set; }
        public bool SelectFromList { get; set; }
    }
}
