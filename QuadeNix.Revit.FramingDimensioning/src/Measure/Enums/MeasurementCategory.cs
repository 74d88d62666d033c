namespace QuadeNix.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        Horizontal,
        Stacked,
        Sloped,
    }
}
