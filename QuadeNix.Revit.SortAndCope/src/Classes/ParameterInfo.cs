using Autodesk.Revit.DB;

namespace QuadeNix.Revit.SortAndCope.Classes
{
    public class ParameterInfo
    {
        public Element Element { get; set; }

        public string ParameterName { get; set; }
    }
}
