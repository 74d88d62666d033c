/*
 * Help window view model: passes its three injected services to DialogViewModelNavigation and sets
 * only the title.
 */
using QuadeNix.Common.Wpf.ViewModel;
using QuadeNix.Wpf.Common.Interfaces;
using Ryan.EncodingConverter;

namespace QuadeNix.HelpWindow
{
    /// <summary>
    /// 帮助窗体页面
    /// </summary>
    public class HelpWindowViewModel : DialogViewModelNavigation
    {
        // 默认构造函数并调用基构造函数
        public HelpWindowViewModel(IDialogService dialogService, IEncodingConverter encodingConverter, IMap map) : base(dialogService, encodingConverter, map)
        {

        }

        /// <summary>
        /// Overrides the base title with a fixed string meaning "Help".
        /// </summary>
        public override string Title => "帮助";


    }
}
