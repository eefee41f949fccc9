// Stand-in for the host program's API (Autodesk.Revit.DB.ProjectInfo): not the host's code.
namespace Autodesk.Revit.DB
{
    public class ProjectInfo : Element
    {
    }
}
