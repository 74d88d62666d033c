/*
 * Holds a Revit family type together with a power and a length in public, mutable fields, and
 * formats all three as one semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol              symbol;
        public double                    Power;
        public double                    Length;

        public RadiatorSymbolInfo(       FamilySymbol symbol,
                                         double       Power,
                                         double       Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// The doubles are formatted with the current culture, so with symbol Id 123, Power 1500
        /// and Length 0.8 the result is symbolId=123;Power=1500;Length=0.8. A null symbol throws
        /// NullReferenceException when Id is read.
        /// </summary>
        public override string ToString()
        {
            return "symbolId="  + symbol.Id +
                   ";Power="    + this.Power    +
                   ";Length="   + this.Length;
        }
    }
}
