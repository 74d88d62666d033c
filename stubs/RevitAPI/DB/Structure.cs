// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB.Structure): structural kinds of elements, rebar types and terminations.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { Beam, Column }
    public enum RebarStyle { Standard, StirrupTie }
    public enum RebarTerminationOrientation { Left, Right }

    public class RebarBarType : ElementType { }
    public class RebarHookType : ElementType { }

    public class BarTerminationsData
    {
        public BarTerminationsData(Document document) { }

        public ElementId HookTypeIdAtStart { get; set; } = ElementId.InvalidElementId;
        public ElementId HookTypeIdAtEnd { get; set; } = ElementId.InvalidElementId;
        public RebarTerminationOrientation TerminationOrientationAtStart { get; set; }
        public RebarTerminationOrientation TerminationOrientationAtEnd { get; set; }
        public double TerminationRotationAngleAtStart { get; set; }
        public double TerminationRotationAngleAtEnd { get; set; }
    }
}
