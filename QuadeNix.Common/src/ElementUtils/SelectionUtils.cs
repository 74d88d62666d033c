using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace QuadeNix.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The selected elements.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).ToList();
        }
    }
}
