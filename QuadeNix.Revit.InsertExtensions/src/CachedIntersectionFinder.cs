/*
 * Memoizes the two intersection queries inherited from IntersectionsFinder, so each runs against
 * the base search at most once per instance. Each override fills its own list on the first call,
 * and every later call returns that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using QuadeNix.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using QuadeNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace QuadeNix.Revit.InsertExtensions.Model;

/// <inheritdoc cref="QuadeNix.Revit.InsertExtensions.Model.IntersectionsFinder"/>
public class CachedIntersectionFinder : IntersectionsFinder
{
    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) :
        base(elementHost, rule, elementSearcher)
    { }

    /// <summary>
    /// Stays null until the first GetIntesectingElements call fills it; null means "not yet
    /// searched".
    /// </summary>
    private List<
        Tuple<Element, 
         Transform,
         Line, 
         XYZ,
         Line>>
        _cachedAroundElements;

    private List<
        Tuple<Element,
        Transform>>
        _cachedAroundElementsLight;

    protected override IEnumerable<
        Tuple<Element,
         Transform,
         Line,
         XYZ,
         Line>>
        GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        // This checks for null, not emptiness, so an empty result is cached too and the search is
        // not repeated.
        if (_cachedAroundElements == null)
        {
            // ToList runs the base enumeration once, so a lazy base query is not re-evaluated on
            // later calls.
            _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }
        // Later calls get this same list, whatever line, planes or directions they pass.
        return _cachedAroundElements;
    }

    protected override IEnumerable<
        Tuple<Element,
        Transform>>
        GetIntersectingElementsLight()
    {
        if (_cachedAroundElementsLight == null)
        {
            // Same one-time fill, kept apart from the heavier cache, so calling one query never
            // fills the other.
            _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
        }
        return _cachedAroundElementsLight;
    }

}
