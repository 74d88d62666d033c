/*
 * Compares lines only by their Direction vectors, delegating both equality and hashing to one
 * vector comparer.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ>? _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }

    /// <summary>
    /// The constructor calls this, so the comparer is set before Equals or GetHashCode use it with
    /// the null-forgiving operator.
    /// </summary>
    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();            
    }

    public bool Equals(Line line1, Line line2)
    {
        return _parallelVectorEqualityComparer!.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line line)
    {
        // Hashing the same Direction vector keeps hashes consistent with Equals.
        return _parallelVectorEqualityComparer!.GetHashCode(line.Direction);
    }
}
