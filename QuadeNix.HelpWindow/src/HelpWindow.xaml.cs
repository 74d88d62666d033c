/*
 * Help window code-behind: resolves HelpWindowViewModel from the container, hands it to
 * InitializeWindow, then loads the XAML with InitializeComponent.
 */
using QuadeNix.Common.Wpf.Window;
using Prism.Ioc;

namespace QuadeNix.HelpWindow
{
    /// <summary>
    /// HelpWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HelpWindow : DialogWindowBase
    {
        public HelpWindow(IContainerExtension container)
        {
            var vm = container.Resolve<HelpWindowViewModel>();

            InitializeWindow(vm);

            InitializeComponent();
        }
    }
}
