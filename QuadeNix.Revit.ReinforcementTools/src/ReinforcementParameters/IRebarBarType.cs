/*
 * Declares a contract of three read-write properties: an owner, a bar-type display model and a
 * reset flag.
 */
using QuadeNix.Common.Model;
using QuadeNix.Revit.ReinforcementTools.Enums;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementParameters
{
    public interface IRebarBarType
    {
        OwnerProperty Owner { get; set; }
        DisplayModel RebarBarType { get; set; }
        bool IsRebarReset { get; set; }
    }
}
