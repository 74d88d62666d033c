using QuadeNix.Wpf.Common.Interfaces;
using Ryan.EncodingConverter;

namespace QuadeNix.Common.Wpf.ViewModel
{
    /// <summary>
    /// Base view model of a dialog window; Title is the window's caption.
    /// </summary>
    public class DialogViewModelNavigation
    {
        protected IDialogService DialogService { get; }
        protected IEncodingConverter EncodingConverter { get; }
        protected IMap Map { get; }

        public DialogViewModelNavigation(IDialogService dialogService, IEncodingConverter encodingConverter, IMap map)
        {
            DialogService = dialogService;
            EncodingConverter = encodingConverter;
            Map = map;
        }

        public virtual string Title => string.Empty;
    }
}
