/*
 * Implements the cut precollector without searching: it ignores both inputs and returns whatever
 * Cuts holds.
 */
using QuadeNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using QuadeNix.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace QuadeNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the shared list itself, so caller changes alter Cuts.
        return Cuts;
    }
}
