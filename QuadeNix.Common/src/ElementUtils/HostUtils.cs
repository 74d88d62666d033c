using System.Linq;
using Autodesk.Revit.DB;

namespace QuadeNix.ElementUtils
{
    public static class HostUtils
    {
        /// <summary>
        /// The host object that a part is made from; any other element is its own host.
        /// </summary>
        public static Element GetParentHostObject(this Element element)
        {
            return element is Part part
                ? part.Document.GetElement(part.GetSourceElementIds().First()).GetParentHostObject()
                : element;
        }
    }
}
