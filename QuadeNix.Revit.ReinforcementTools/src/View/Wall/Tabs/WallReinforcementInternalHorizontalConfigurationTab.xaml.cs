namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementInternalHorizontalConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementInternalHorizontalConfigurationTab
    {
        public WallReinforcementInternalHorizontalConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
