/*
 * Holds a Revit dimension and an independent tag together as one value.
 */
using Autodesk.Revit.DB;

namespace QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Both arguments are stored as given without checks, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
