using LibCsBaseControls.Common;
using GkLogView.Views;
using GkLogViewLib.ViewModels;
using LibCsServices.KeyboardNavigation;
using CoreCli.Log;

namespace GkLogView.KeyboardNavigation
{
    /// <summary>
    /// Base class for handling user key bindings
    /// </summary>
    /// <typeparam name="TViewType">Type of control for which these user actions are specified.</typeparam>
    /// <typeparam name="TViewModelType">Type of ViewModel associated with the ui control</typeparam>
    public abstract class GkLogViewNavigationHandler<TViewType, TViewModelType> : NavigationHandler<TViewType, TViewModelType, UserActions>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, Catel.MVVM.IViewModel
    {
        protected GkLogViewNavigationHandler( IGkLogViewHotKeysManager HotKeysManager, object ControlTag, ILog Log )
            : base( HotKeysManager, ControlTag, Log )
        { }

        protected GkLogViewNavigationHandler( IGkLogViewHotKeysManager HotKeysManager, ILog Log )
            : base( HotKeysManager, Log )
        { }

        protected override void DoUpdate( LibCsServices.KeyboardNavigation.KeyboardControl.IHotKeysManager<UserActions> HotKeysManager )
        {
            DoUpdate( (IGkLogViewHotKeysManager) HotKeysManager );
        }

        protected virtual void DoUpdate( IGkLogViewHotKeysManager HotKeysManager )
        { }
    }
}
