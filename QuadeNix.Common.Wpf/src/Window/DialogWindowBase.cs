namespace QuadeNix.Common.Wpf.Window
{
    /// <summary>
    /// Base of the dialog windows; the view model given to InitializeWindow is the DataContext.
    /// </summary>
    public class DialogWindowBase : System.Windows.Window
    {
        protected void InitializeWindow(object viewModel)
        {
            DataContext = viewModel;
        }
    }
}
