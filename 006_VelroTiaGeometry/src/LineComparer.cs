/*
 * Lets Revit lines act as set or dictionary keys by hashing their endpoint text.
 */
namespace VelroTia.Geometry;

using Autodesk.Revit.DB;
using System.Collections.Generic;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line? x, Line? y) => LineUtils.AreLinesEqual(x, y);

    public int GetHashCode(Line obj)
    {
        try
        {
            // Endpoint 0's text comes before endpoint 1's, so swapping endpoints changes the hash.
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch { }

        // Used when reading an endpoint throws.
        return obj.GetHashCode();
    }
}
