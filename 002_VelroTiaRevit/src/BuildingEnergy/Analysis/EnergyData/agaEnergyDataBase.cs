namespace VelroTia.Revit.BuildingEnergy.Analysis.EnergyData
{
    /// <summary>
    /// Common base of the energy-analysis wrappers (spaces, surfaces and additional objects).
    /// </summary>
    public abstract class agaEnergyDataBase
    {
    }
}
