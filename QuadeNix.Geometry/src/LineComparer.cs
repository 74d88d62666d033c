/*
 * Lets Revit lines act as set or dictionary keys: equality is delegated to LineUtils, and hashing
 * uses the text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace QuadeNix.Geometry;
public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

    // возможно не совсем корректно
    public int GetHashCode(Line obj)
    {
        try
        {
            // Start point text comes before end point text, so the hash depends on endpoint order;
            // if reading either endpoint throws, the object's own hash is used.
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch
        {
        }
        //line properties could be bogus, too
        return obj.GetHashCode();
    }
}
