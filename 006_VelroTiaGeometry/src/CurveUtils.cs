namespace VelroTia.Geometry;

using Autodesk.Revit.DB;

public static class CurveUtils
{
    /// <summary>0 gives the start point, 1 the end point.</summary>
    public static XYZ GetEndPoint(Line line, int index) => line.GetEndPoint(index);
}
