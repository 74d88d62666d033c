// Stand-in for the host, Autodesk Revit (Autodesk.Revit.UI): the open document and its selection.
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private readonly List<ElementId> _ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => _ids;
    }
}
