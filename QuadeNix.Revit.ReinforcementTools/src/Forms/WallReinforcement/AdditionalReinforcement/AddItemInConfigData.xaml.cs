using QuadeNix.LoggingUtility;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AddItemInConfigData.xaml
    /// </summary>
    public partial class AddItemInConfigData : UserControl
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public AddItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both grids in the XAML use this handler. The raising row is numbered from 1, and the
        /// loop renumbers the realized rows of the grid that raised it after indices shift.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                var grid = (DataGrid)sender;
                for (int index = 0; index < grid.Items.Count; index++)
                {
                    // Null for rows not yet generated, which get numbered on load.
                    var dataGridRow = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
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
