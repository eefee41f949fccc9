// Stand-in for the host program's API (Autodesk.Revit.DB.SpatialElement, a room or space): not the host's code.
namespace Autodesk.Revit.DB
{
    public class SpatialElement : Element
    {
    }
}
