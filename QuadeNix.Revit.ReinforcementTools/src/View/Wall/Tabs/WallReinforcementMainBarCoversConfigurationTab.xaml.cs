namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementMainBarCoversConfigurationTab.xaml
    /// </summary>
    public partial class WallReinforcementMainBarCoversConfigurationTab
    {
        public WallReinforcementMainBarCoversConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
