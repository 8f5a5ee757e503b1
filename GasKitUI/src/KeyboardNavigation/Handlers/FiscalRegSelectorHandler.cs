/*
 * Adds Enter-key acceptance to the fiscal register selector popup. After its own trigger is
 * registered, the popup base handler registers its triggers through base.DoUpdate.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos;
using GasKitUI.Views.Pos;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Представляет обработчик навигации в окне выбора фискального регистратора.
    /// </summary>
    internal class FiscalRegSelectorHandler :
        PopupContentViewModelBaseHandler<FiscalRegSelectorView, FiscalRegSelectorViewModel>
    {
        #region Constructors
        public FiscalRegSelectorHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }
        #endregion

        #region Public methods
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The Accept trigger is registered before the base handler's triggers are added.
            RegisterAcceptTrigger();
            base.DoUpdate(HotKeysManager);
        }
        #endregion

        #region Private methods
        private void RegisterAcceptTrigger()
        {
            // Enter is bound with no hint and no focus condition, so pressing it runs the view
            // model's Accept command whichever control in the popup has focus.
            using (var Trigger = NewTriggerAdder("Accept")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                Trigger.DoCommand(Vm => Vm.Accept);
            }
        }
        #endregion
    }
}
