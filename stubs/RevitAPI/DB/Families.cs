// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB): family types and instances.
namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element { }

    public class FamilyInstance : Element
    {
        public bool Pinned { get; set; }
    }
}
