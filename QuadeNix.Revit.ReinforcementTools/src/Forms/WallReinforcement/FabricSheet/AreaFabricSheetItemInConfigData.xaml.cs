/*
 * Code-behind for a control with a data grid named dg, whose row headers show row numbers starting
 * at 1. When a row loads, it is numbered first, and then every other realized row of dg is
 * renumbered so that insertions and deletions leave no gaps or duplicate numbers.
 */
using QuadeNix.LoggingUtility;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet
{
    /// <summary>
    /// Interaction logic for AreaFabricSheetItemInConfigData.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigData : UserControl
    {

        /// <summary>
        /// Raised only through OnPropertyChanged, and only when at least one handler is attached.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public AreaFabricSheetItemInConfigData()
        {
            InitializeComponent();
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                // The loop works on this.dg, not on sender, so any other grid that shares the
                // handler is not renumbered.
                for (int index = 0; index < this.dg.Items.Count; index++)
                {
                    var dataGridRow = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(index);
                    // Rows without a generated container, such as virtualized off-screen rows,
                    // return null and keep their old header until they load.
                    if (dataGridRow != default)
                    {
                        dataGridRow.Header = (dataGridRow.GetIndex() + 1).ToString();
                    }

                }
            }
            catch
            {

            }
        }

    }
}
