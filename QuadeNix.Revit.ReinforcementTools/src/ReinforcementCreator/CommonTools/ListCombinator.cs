/*
 * Regroups curves from parallel lists into per-shape groups and flattens nested groupings by one
 * level. Each Get...Curves method pairs entries that share an index across its input lists, and
 * the first list sets the count. A shorter companion list therefore makes the list indexer throw
 * ArgumentOutOfRangeException. Curves go into the new lists by reference and are not copied.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementCreator.CommonTools;

public class ListCombinator
{
    public static List<List<Curve>> GetOpeningsOriginalCurves(
        List<List<Curve>> openingsBottomCurves, 
        List<List<Curve>> openingsLeftCurves,
        List<List<Curve>> openingsTopCurves,
        List<List<Curve>> openingsRightCurves)
    {
        List<List<Curve>> result = new();

        // The outer index selects an opening; the inner index selects a segment, counted from the
        // bottom side's list.
        for (int i = 0; i < openingsBottomCurves.Count; i++)
        {
            List<Curve> openingCurves = new();

            for (int j = 0; j < openingsBottomCurves[i].Count; j++)
            {
                // Sides are interleaved by segment rather than appended side by side. With two
                // curves per side, an opening gives bottom0, left0, top0, right0, bottom1, left1,
                // top1, right1.
                openingCurves.Add(openingsBottomCurves[i][j]);
                openingCurves.Add(openingsLeftCurves[i][j]);
                openingCurves.Add(openingsTopCurves[i][j]);
                openingCurves.Add(openingsRightCurves[i][j]);
            }

            result.Add(openingCurves);
        }

        return result;
    }

    public static List<List<Curve>> GetPerimeterOriginalUCurves(
        List<Curve> firstCurves, 
        List<Curve> midCurves, 
        List<Curve> lastCurves)
    {
        List<List<Curve>> result = new();

        for (int i = 0; i < firstCurves.Count; i++)
        {
            // Each index yields one three-curve group in first, mid, last order.
            List<Curve> openingCurves = new()
            {
                firstCurves[i],
                midCurves[i],
                lastCurves[i]
            };

            result.Add(openingCurves);
        }

        return result;
    }

    public static List<List<Curve>> GetPerimeterOriginalOCurves(
        List<Curve> firstCurves,
        List<Curve> midCurves,
        List<Curve> thirdCurves,
        List<Curve> lastCurves)
    {
        List<List<Curve>> result = new();

        for (int i = 0; i < firstCurves.Count; i++)
        {
            List<Curve> openingCurves = new()
            {
                firstCurves[i],
                midCurves[i],
                thirdCurves[i],
                lastCurves[i]
            };

            result.Add(openingCurves);
        }

        return result;
    }

    public static List<List<Curve>> GetOpenCurvesToSingleList(List<List<List<Curve>>> curveList)
    {
        List<List<Curve>> openCurves = new();

        // Only one level is removed. Each inner List<Curve> is added as the same object, so later
        // edits to a group show up in both structures.
        curveList.ForEach(x => openCurves.AddRange(x));

        return openCurves;
    }
}
