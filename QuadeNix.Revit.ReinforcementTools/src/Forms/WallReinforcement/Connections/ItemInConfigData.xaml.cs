/*
 * Code-behind for a control with a data grid named dg, whose row headers show 1-based row numbers.
 * Each time a row loads, every realized row of dg is renumbered so the numbers stay in sequence
 * after rows are added or removed.
 */
using QuadeNix.LoggingUtility;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.Connections
{
    /// <summary>
    /// Interaction logic for ItemInConfigData.xaml
    /// </summary>
    public partial class ItemInConfigData : UserControl
    {

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public ItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles row loading for dg. Example: after the second of five rows is removed, the old
        /// third to fifth rows are renumbered from 3, 4 and 5 to 2, 3 and 4.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                // The loop reads this.dg rather than sender, so it renumbers dg even when another
                // grid raised the event.
                for (int index = 0; index < this.dg.Items.Count; index++)
                {
                    var dataGridRow = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(index);
                    // ContainerFromIndex gives null for a row that has no container, for example
                    // one scrolled out of view under virtualization, so that row is skipped and
                    // numbered when it loads.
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
