namespace VelroTia.Geometry;

using Autodesk.Revit.DB;

public static class LineUtils
{
    /// <summary>
    /// Two lines are equal when both end points match within the host's tolerance; two nulls are
    /// equal, one null is not.
    /// </summary>
    public static bool AreLinesEqual(Line? line1, Line? line2)
    {
        if (line1 == null || line2 == null)
            return line1 == line2;

        return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
            && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
    }
}
