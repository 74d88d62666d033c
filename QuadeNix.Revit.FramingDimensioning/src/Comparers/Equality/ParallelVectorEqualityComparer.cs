using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Vectors that point the same or the opposite way are equal.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    public bool Equals(XYZ vector1, XYZ vector2)
    {
        XYZ direction1 = vector1.Normalize();
        XYZ direction2 = vector2.Normalize();
        return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(-direction2);
    }

    public int GetHashCode(XYZ vector)
    {
        // Opposite directions differ only in sign, so the hash takes the components' sizes.
        XYZ direction = vector.Normalize();
        return (Math.Round(Math.Abs(direction.X), 6), Math.Round(Math.Abs(direction.Y), 6), Math.Round(Math.Abs(direction.Z), 6)).GetHashCode();
    }
}
