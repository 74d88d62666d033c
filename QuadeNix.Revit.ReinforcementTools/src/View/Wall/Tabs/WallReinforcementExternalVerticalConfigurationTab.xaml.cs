namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementExternalVerticalConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementExternalVerticalConfigurationTab
    {
        public WallReinforcementExternalVerticalConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
