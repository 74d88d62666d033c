using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.Revit.InsertExtensions.Model.Base;
using QuadeNix.Revit.InsertExtensions.Searching.ElementSearchers;

namespace QuadeNix.Examples;

/// <summary>The example's own element searcher: every other element of the host's document, unmoved.</summary>
public class DocumentElementSearcher : IElementSearcher
{
    public IEnumerable<Tuple<Element, Transform>> GetAroundElements(ElementHost elementHost) =>
        elementHost.Element.Document.Elements
            .Where(e => e != elementHost.Element)
            .Select(e => Tuple.Create(e, Transform.Identity));
}
