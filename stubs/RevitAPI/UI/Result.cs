// Stand-in for the host, Autodesk Revit (Autodesk.Revit.UI): the result of a command.
namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed }
}
