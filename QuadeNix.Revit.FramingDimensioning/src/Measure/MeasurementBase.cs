using QuadeNix.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure
{
    // Abstraction of a measurement built from a line and its references.
    public class MeasurementBase
    {
        #region Properties

        /// <summary>
        /// Defines the X direction of the measurement
        /// </summary>
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }


        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }


        /// <summary>
        /// Is the dimension going to be flipped by 180 degree
        /// </summary>
        public bool FlipDimension { get; set; }

        /// <summary>
        /// The measurement line, the rest is built from it.
        /// </summary>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// The references that build the measurement.
        /// </summary> 
        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        /// <summary>
        /// The preferred measurement direction 
        /// </summary>
        public virtual XYZ Direction { get; set; }

        /// <summary>
        /// Defines the measurement category (horizontal/stacked etc).
        /// </summary>
        public MeasurementCategory MeasurementCategoryType { get; set; }

        /// <summary>
        /// Defines the tag to distinguish between same measurements
        /// </summary>
        public string Tag { get; set; }

        #endregion

        #region Ctor

        public MeasurementBase()
        {
            // Initialize runs here so that a new instance starts with empty References and
            // DuplicateReferences rather than null ones. MeasureLine stays unset until a caller
            // assigns it.
            Initialize();
        }

        #endregion

        #region Helpers

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector rather than null.
            Direction = XYZ.Zero;
        }

        #endregion
        /// <summary>
        /// Moves the entire measurement
        /// </summary>
        /// <param name="point">The target point</param>
        public virtual void MoveTo(XYZ point)
        {
            // The moved line is stored back in MeasureLine. References, DuplicateReferences and
            // Direction keep their values, so subclasses that need those moved as well must
            // override this method.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Whether the member is sloped depends only on the category, not on the line's
            // geometry.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }

    }
}
