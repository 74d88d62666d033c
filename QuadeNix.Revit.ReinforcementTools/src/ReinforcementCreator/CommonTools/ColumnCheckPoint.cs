/*
 * Holds a vertical midpoint coordinate, a position value and three offsets as settable properties,
 * with no logic of its own.
 */
using QuadeNix.Revit.ReinforcementTools.Enums;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementCreator.CommonTools
{
    public class ColumnCheckPoint
    {
        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
