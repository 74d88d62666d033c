using Autodesk.Revit.DB;

namespace QuadeNix.ElementUtils
{
    public static class ElementParameterExtensions
    {
        public static Parameter GetParameter(this Element element, BuiltInParameter parameterId)
        {
            return element.get_Parameter(parameterId);
        }

        /// <summary>
        /// Writes the value to the element's parameter of that name, if it has one.
        /// </summary>
        public static void SetParameterValue(this Element element, string name, double value)
        {
            element.LookupParameter(name)?.Set(value);
        }
    }
}
