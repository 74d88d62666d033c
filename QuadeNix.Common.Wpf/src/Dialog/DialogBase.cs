using Prism.Ioc;

namespace QuadeNix.Common.Wpf.Dialog
{
    /// <summary>
    /// Base of the dialogs; keeps the container that resolves their windows and view models.
    /// </summary>
    public abstract class DialogBase
    {
        protected IContainerExtension Container { get; }

        protected DialogBase(IContainerExtension container)
        {
            Container = container;
        }
    }
}
