// Stand-in for the host program's API (Autodesk.Revit.DB.StorageType): not the host's code.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }
}
