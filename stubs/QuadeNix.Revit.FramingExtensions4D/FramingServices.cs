// Stand-in for another add-in of the suite: its framing check form and custom joins, which are not part of this project.
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class MultiHostFramingService
    {
        /// <summary>Refreshes that add-in's framing check form; here there is no such form.</summary>
        public static void RefreshCheckFreamingsForm(Document document) { }
    }
}

namespace QuadeNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomJoinItemWithType { }
}
