// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB): where an element stands.
namespace Autodesk.Revit.DB
{
    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; set; }
    }

    public partial class Element
    {
        public Location Location { get; set; }
    }
}
