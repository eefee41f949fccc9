namespace VelroTia.Revit.BuildingEnergy.Normatives
{
    /// <summary>
    /// Holds the normatives catalogue; its caller fills the tables.
    /// </summary>
    public class NormativesManager
    {
        public NormativesData Normatives { get; } = new NormativesData();
    }
}
