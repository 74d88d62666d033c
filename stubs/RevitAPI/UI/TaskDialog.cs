// Stand-in for the host, Autodesk Revit (Autodesk.Revit.UI): a task dialog, written to the console.
using System;

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine($"{title}: {mainInstruction}");
    }
}
