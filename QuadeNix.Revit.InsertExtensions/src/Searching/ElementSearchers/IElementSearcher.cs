using System;
using System.Collections.Generic;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.InsertExtensions.Searching.ElementSearchers;

/// <summary>
/// Finds the elements around a host; handed in by the library's caller.
/// </summary>
public interface IElementSearcher
{
    /// <summary>The elements around the host, each with its transform.</summary>
    IEnumerable<Tuple<Element, Transform>> GetAroundElements(ElementHost elementHost);
}
