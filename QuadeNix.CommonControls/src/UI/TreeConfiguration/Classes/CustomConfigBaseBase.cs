using System.Collections.Generic;
using QuadeNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace QuadeNix.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A configuration that holds items.
/// </summary>
public class CustomConfigBaseBase
{
    public List<CustomItemInConfig> Items { get; set; } = new();
}

public class CustomItemInConfig
{
    public CustomItemInConfig(CustomJoinItemWithType item)
    {
        Item = item;
    }

    public CustomJoinItemWithType Item { get; }
}
