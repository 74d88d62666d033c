namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Interaction logic for WallLConnectionTab.xaml
    /// </summary>
    public partial class WallLConnectionTab
    {
        public WallLConnectionTab()
        {
            InitializeComponent();
        }
    }
}
