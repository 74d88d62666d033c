namespace QuadeNix.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The part of a configuration that a bar type setting belongs to.
    /// </summary>
    public enum OwnerProperty
    {
        None,
        VerticalBars,
        HorizontalBars,
        EdgeBars,
        DiagonalBars,
        UStirrups,
        Connections,
        AdditionalBars,
    }

    public enum PositionName
    {
        Bottom,
        Middle,
        Top,
    }
}
