// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB): family types and instances.
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType { }

    public class FamilyInstance : Element
    {
        public bool Pinned { get; set; }
        public FamilySymbol Symbol { get; set; }
        public StructuralType StructuralType { get; set; }
    }
}
