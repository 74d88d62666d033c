using Autodesk.Revit.DB;

namespace QuadeNix.Revit.InsertExtensions.Model.Base;

/// <summary>
/// The host element that intersections are searched around.
/// </summary>
public class ElementHost
{
    public ElementHost(Element element)
    {
        Element = element;
    }

    public Element Element { get; }
}
