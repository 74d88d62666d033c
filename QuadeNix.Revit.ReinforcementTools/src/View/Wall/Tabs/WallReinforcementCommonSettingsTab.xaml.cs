namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementCommonSettingsTab.xaml
    /// </summary>
    public partial class WallReinforcementCommonSettingsTab
    {
        public WallReinforcementCommonSettingsTab()
        {
            InitializeComponent();
        }
    }
}
