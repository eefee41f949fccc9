// Stand-in for the host program's API (Autodesk.Revit.DB.Analysis.EnergyAnalysisSurface): not the host's code.
namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyAnalysisSurface : Element
    {
    }
}
