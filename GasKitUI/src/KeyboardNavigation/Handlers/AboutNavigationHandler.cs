/*
 * Registers the About screen's two keyboard triggers, each tying a configured user action to a
 * control and a command on the view model. DoUpdate calls both registration methods. Each method
 * names a trigger, builds it through NewTriggerAdder and sets the command to run inside the using
 * block, before the trigger is disposed.
 */
using System.Linq.Expressions;
using CoreCli.Log;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Sys;
using GasKitUI.Views.Sys;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    public class AboutNavigationHandler : GasKitNavigationHandler<AboutView, AboutViewModel>
    {
        #region Constructors
        public AboutNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) 
            : base(HotKeysManager, Log)
        {
        }
        #endregion

        #region Public methods
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterActivateGasKitTrigger();
            RegisterMakeOnlineCheckTrigger();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The activation action is bound to the ActivateGasKit control, and the trigger runs the
        /// ActivateGasKit command of the same name.
        /// </summary>
        private void RegisterActivateGasKitTrigger()
        {
            using (var Trigger = NewTriggerAdder("ActivateGasKit")
                .ForAction(TUserActions.UAAboutGasKitScreenActivate)
                .ForControl(x => x.ActivateGasKit)
                .Build())
            {
                Trigger.DoCommand(x => x.ActivateGasKit);
            }
        }

        /// <summary>
        /// This trigger's name differs from its method's name; it runs the MakeOnlineCheck command.
        /// </summary>
        private void RegisterMakeOnlineCheckTrigger()
        {
            using (var Trigger = NewTriggerAdder("GasKitActivationOnlineCheck")
                .ForAction(TUserActions.UAAboutGasKitScreenOnlineCheck)
                .ForControl(x => x.MakeOnlineCheck)
                .Build())
            {
                Trigger.DoCommand(x => x.MakeOnlineCheck);
            }
        }
        #endregion
    }
}
