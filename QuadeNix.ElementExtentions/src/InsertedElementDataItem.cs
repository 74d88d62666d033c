using Autodesk.Revit.DB;

namespace QuadeNix.ElementExtentions.StorageClasses;

public class InsertedElementDataItem
{
    public Element RelatedElement;
    public Element InsertedElement;
}
