namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementPerimeterUStirrupConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementPerimeterUStirrupConfigurationTab
    {
        public WallReinforcementPerimeterUStirrupConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
