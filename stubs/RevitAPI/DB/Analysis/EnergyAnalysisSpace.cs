// Stand-in for the host program's API (Autodesk.Revit.DB.Analysis.EnergyAnalysisSpace): not the host's code.
// The host derives the surfaces from the model; here they are given when the space is made.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyAnalysisSpace : Element
    {
        private readonly List<EnergyAnalysisSurface> _surfaces;

        public EnergyAnalysisSpace(params EnergyAnalysisSurface[] surfaces)
        {
            _surfaces = new List<EnergyAnalysisSurface>(surfaces);
        }

        public IList<EnergyAnalysisSurface> GetAnalyticalSurfaces() => new List<EnergyAnalysisSurface>(_surfaces);
    }
}
