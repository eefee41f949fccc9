using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;

namespace VelroTia.Revit.BuildingEnergy.Analysis.EnergyData
{
    /// <summary>
    /// Pairs an analytical surface with the spatial element whose space it bounds.
    /// </summary>
    public class agaEnergyAnalysisSurface : agaEnergyDataBase
    {
        public EnergyAnalysisSurface EnergyElement;
        public SpatialElement SpatialElement;
        public int MinusCount;

        public agaEnergyAnalysisSurface(SpatialElement spatialElement, EnergyAnalysisSurface surface, int minusCount)
        {
            SpatialElement = spatialElement;
            EnergyElement = surface;
            MinusCount = minusCount;
        }
    }
}
