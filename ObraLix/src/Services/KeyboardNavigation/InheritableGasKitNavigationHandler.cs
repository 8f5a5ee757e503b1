/*
 * Does the same as GasKitNavigationHandler, but for the inheritable handler base. The update is
 * routed to a virtual DoUpdate that takes IGasKitHotKeysManager and does nothing unless
 * overridden.
 */
namespace ObraLix.Services.KeyboardNavigation
{
    using CoreCli.Log;
    using Catel.MVVM;
    using VelveTo.Configurator;
    using LibCsBaseControls.Common;
    using LibCsServices.KeyboardNavigation.KeyboardControl;
    using LibCsServices.KeyboardNavigation;

    public class InheritableGasKitNavigationHandler<TViewType, TViewModelType> : 
        InheritableNavigationHandler<TViewType, TViewModelType, TUserActions>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class, IViewModel
    {
        public InheritableGasKitNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, object ControlTag, ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
        }

        public InheritableGasKitNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// This override is not sealed, so a subclass may override it too and skip the cast.
        /// Otherwise, a manager that is not an IGasKitHotKeysManager makes the cast throw.
        /// </summary>
        protected override void DoUpdate(IHotKeysManager<TUserActions> HotKeysManager)
        {
            DoUpdate((IGasKitHotKeysManager)HotKeysManager);
        }

        protected virtual void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
        }
    }
}
