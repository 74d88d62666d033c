using System.Windows;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall
{
    /// <summary>
    /// Hands the tabs the configuration's own parts, so their edits go into the configuration.
    /// </summary>
    public class WallReinforcementConfigurationVM
    {
        private readonly WallReinforcementConfiguration _config;

        public WallReinforcementConfigurationVM(WallReinforcementConfiguration config)
        {
            _config = config;
            CommonSettings = new WallCommonSettingsVM(config.CommonSettings);
        }

        public WallCommonSettingsVM CommonSettings { get; }
        public WallMainBars WallMainBars => _config.WallMainBars;
        public WallEdgeBars WallEdgeBars => _config.WallEdgeBars;
        public WallDiagBars WallDiagBars => _config.WallDiagBars;
        public WallUStirrups WallUStirrups => _config.WallUStirrups;
        public WallConnections WallConnections => _config.WallConnections;
        public WallAdditionalBars WallAdditionalBars => _config.WallAdditionalBars;
        public WallFabricSheets WallFabricSheets => _config.WallFabricSheets;
    }

    public class WallCommonSettingsVM
    {
        private readonly WallCommonSettings _settings;

        public WallCommonSettingsVM(WallCommonSettings settings)
        {
            _settings = settings;
        }

        public double MinCover
        {
            get => _settings.MinCover;
            set => _settings.MinCover = value;
        }

        public Visibility MinCoverVisibility { get; set; } = Visibility.Collapsed;
    }
}
