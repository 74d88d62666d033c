namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementInternalVerticalConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementInternalVerticalConfigurationTab
    {
        public WallReinforcementInternalVerticalConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
