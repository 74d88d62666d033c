namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallReinforcementGroupingTab.xaml
    /// </summary>
    public partial class WallReinforcementGroupingTab
    {
        public WallReinforcementGroupingTab()
        {
            InitializeComponent();
        }
    }
}
