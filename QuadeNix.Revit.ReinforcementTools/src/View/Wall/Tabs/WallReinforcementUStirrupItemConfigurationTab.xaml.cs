namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementUStirrupItemConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementUStirrupItemConfigurationTab
    {
        public WallReinforcementUStirrupItemConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
