/*
 * A dialog adding no behaviour, passing the Prism container to DialogBase.
 */
using QuadeNix.Common.Wpf.Dialog;
using Prism.Ioc;

namespace QuadeNix.HelpWindow
{
    public class HelpDialog : DialogBase
    {
        public HelpDialog(IContainerExtension container)
            : base(container)
        {
        }
    }
}
