/*
 * Code-behind for a control whose grid shows 1-based row numbers in its row headers.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;



namespace QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// Interaction logic for StirrupRebarAddCoverConfig.xaml
    /// </summary>
    public partial class StirrupRebarAddCoverConfig : UserControl
    {
        public StirrupRebarAddCoverConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the loading row's header, then renumbers every row container of the grid named dg,
        /// whichever grid raised the event; rows without a generated container, such as virtualized
        /// ones, keep their old header.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //通过此属性可以设置header
            //行号就此出来了

            e.Row.Header = (e.Row.GetIndex() + 1).ToString();

            // Any exception thrown while renumbering is swallowed so row loading carries on.
            try
            {
                for (int i = 0; i < dg.Items.Count; i++)
                {

                    DataGridRow dgh = dg.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow;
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
