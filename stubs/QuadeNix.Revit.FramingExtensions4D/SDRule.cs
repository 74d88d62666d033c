// Stand-in for another add-in of the suite: a smart-details rule, only passed along here.
namespace QuadeNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule { }
}
