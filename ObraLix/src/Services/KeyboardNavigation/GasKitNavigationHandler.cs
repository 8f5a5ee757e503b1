/*
 * Base for navigation handlers bound to the TUserActions set. It seals the generic hot key update
 * and hands derived classes the manager as IGasKitHotKeysManager through the abstract DoUpdate.
 */
namespace ObraLix.Services.KeyboardNavigation
{
    using CoreCli.Log;
    using Catel.MVVM;
    using VelveTo.Configurator;
    using LibCsBaseControls.Common;
    using LibCsServices.KeyboardNavigation.KeyboardControl;
    using LibCsServices.KeyboardNavigation;

    public abstract class GasKitNavigationHandler<TViewType, TViewModelType> : 
        NavigationHandler<TViewType, TViewModelType, TUserActions>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, IViewModel
    {
        protected abstract void DoUpdate(IGasKitHotKeysManager HotKeysManager);

        public GasKitNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, object ControlTag, ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
        }

        public GasKitNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected sealed override void DoUpdate(IHotKeysManager<TUserActions> HotKeysManager)
        {
            // The cast throws InvalidCastException if the supplied manager does not implement
            // IGasKitHotKeysManager.
            DoUpdate((IGasKitHotKeysManager)HotKeysManager);
        }
    }
}
