namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallBarItemInConfigurationTab.xaml
    /// </summary>
    public partial class WallBarItemInConfigurationTab
    {
        public WallBarItemInConfigurationTab()
        {
            InitializeComponent();
        }
    }
}
