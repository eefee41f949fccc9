namespace VelroTia.Revit.BuildingEnergy.Analysis.EnergyData
{
    /// <summary>
    /// An object that a space takes into its energy balance beside its analytical surfaces.
    /// </summary>
    public class agaEnergyAnalysisAdditionalObject : agaEnergyDataBase
    {
    }
}
