namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementExternalHorizontalConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementExternalHorizontalConfigurationTab
    {
        public WallReinforcementExternalHorizontalConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
