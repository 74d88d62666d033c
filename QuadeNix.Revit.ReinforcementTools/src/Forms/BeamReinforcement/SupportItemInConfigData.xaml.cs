using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;



namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for SupportItemInConfigData.xaml
    /// </summary>
    public partial class SupportItemInConfigData : UserControl
    {
        public SupportItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Headers are 1-based, so index 0 shows "1". Both grids share this handler, and the loop
        /// renumbers the grid that raised it.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //通过此属性可以设置header
            //行号就此出来了

            e.Row.Header = (e.Row.GetIndex() + 1).ToString();

            try
            {
                var grid = (DataGrid)sender;
                for (int i = 0; i < grid.Items.Count; i++)
                {

                    // Rows not generated yet return null and are skipped.
                    DataGridRow dgh = grid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow;
                    if (dgh != null)
                    {
                        dgh.Header = (dgh.GetIndex() + 1).ToString();
                    }//因为转换过来可能是null

                }
            }
            catch //这里必须try  是因为可能超过了行号
            {


            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
