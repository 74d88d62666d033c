using Autodesk.Revit.DB.Structure;
using QuadeNix.Common.Model;
using QuadeNix.Revit.ReinforcementTools.Enums;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A wall reinforcement configuration as it is saved. Its parts have no initial values, so a
    /// configuration saved in an older layout lacks the parts added since; ConfigurationUtilities
    /// fills them.
    /// </summary>
    public class WallReinforcementConfiguration
    {
        public string ConfigurationName { get; set; }
        public WallCommonSettings CommonSettings { get; set; }
        public WallMainBars WallMainBars { get; set; }
        public WallEdgeBars WallEdgeBars { get; set; }
        public WallDiagBars WallDiagBars { get; set; }
        public WallUStirrups WallUStirrups { get; set; }
        public WallConnections WallConnections { get; set; }
        public WallAdditionalBars WallAdditionalBars { get; set; }
        public WallFabricSheets WallFabricSheets { get; set; }
    }

    public class WallCommonSettings
    {
        public double MinCover { get; set; }
    }

    /// <summary>
    /// One bar setting: its bar type, style and owner.
    /// </summary>
    public class WallBarSettings : IRebarBarType
    {
        public OwnerProperty Owner { get; set; }
        public DisplayModel RebarBarType { get; set; }
        public bool IsRebarReset { get; set; }
        public RebarStyle RebarStyle { get; set; }
    }

    public class WallSideSettings
    {
        public WallBarSettings SideSettings { get; set; }
    }

    public class WallLayerMainBarSettings
    {
        public WallBarSettings VerticalBarSettings { get; set; }
        public WallBarSettings HorizontalBarSettings { get; set; }
    }

    public class WallMainBars
    {
        public WallLayerMainBarSettings ExternalLayerMainBarSettings { get; set; }
        public WallLayerMainBarSettings InternalLayerMainBarSettings { get; set; }
    }

    public class WallEdgeBars
    {
        public WallSideSettings OpeningsSettings { get; set; }
        public WallSideSettings DoorSettings { get; set; }
        public WallSideSettings WindowSettings { get; set; }
        public WallSideSettings PerimeterSettings { get; set; }
        public WallSideSettings AdditionalSettings { get; set; }
    }

    /// <summary>
    /// The settings of the openings, doors and windows.
    /// </summary>
    public class WallOpeningSettings
    {
        public WallSideSettings OpeningSettings { get; set; }
        public WallSideSettings DoorSettings { get; set; }
        public WallSideSettings WindowSettings { get; set; }
    }

    public class WallDiagBars : WallOpeningSettings
    {
        public WallSideSettings PerimeterSettings { get; set; }
    }

    public class WallUStirrups : WallOpeningSettings
    {
        public WallPerimeterUStirrupSettings PerimeterUStirrupSettings { get; set; }
    }

    public class WallPerimeterUStirrupSettings
    {
        public WallUStirrupSettings HorizontalPerimeterUStirrupSettings { get; set; }
        public WallUStirrupSettings VerticalPerimeterUStirrupSettings { get; set; }
    }

    public class WallUStirrupSettings
    {
        public WallBarSettings RebarBar { get; set; }
        public WallHookSettings OStirrupHook { get; set; }
    }

    public class WallHookSettings
    {
        public RebarStyle RebarStyle { get; set; }
    }

    public class WallConnections
    {
        public WallLConnectionSettings LConnectionSettings { get; set; }
        public WallSideSettings TConnectionSettings { get; set; }
    }

    public class WallLConnectionSettings
    {
        public WallBarSettings LOuter { get; set; }
        public WallBarSettings BOuter { get; set; }
        public WallBarSettings LInner { get; set; }
        public WallBarSettings BInner { get; set; }
    }

    public class WallAdditionalBars
    {
        public WallSideSettings AdditionalBarSettings { get; set; }
    }

    public class WallFabricSheets
    {
        public WallSideSettings AreaFabricSheetSettings { get; set; }
    }
}
