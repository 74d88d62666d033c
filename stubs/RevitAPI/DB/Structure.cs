// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB.Structure): structural kinds of elements.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { Beam, Column }
}
