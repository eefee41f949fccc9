namespace VelroTia.Revit.BuildingEnergy.Normatives
{
    /// <summary>
    /// How a parameter's value is taken from a picked element. Parameters with the same
    /// SelectedElementId are filled from the same pick.
    /// </summary>
    public class PickInfo
    {
        public int SelectedElementId { get; set; }

        /// <summary>"Width" or "UValue*Width".</summary>
        public string ValueExpression { get; set; }
    }
}
