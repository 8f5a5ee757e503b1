using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Sys;
using GasKitUI.Views.Sys;
using CoreCli.Log;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class ShellNavigationHandler : GasKitNavigationHandler<ShellView, ShellViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShellNavigationHandler"/> class
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        /// <param name="Log">Log</param>
        public ShellNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// Performs handler update
        /// </summary>
        /// <param name="HotKeysManager">HotKeys manager</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterExitTrigger();
        }

        /// <summary>
        /// Registers exit trigger
        /// </summary>
        private void RegisterExitTrigger()
        {
            using (var Trigger = NewTriggerAdder("Exit")
                .ForAction(TUserActions.UAGlobalExit)
                .WithNoHint()
                .Build())
            {
                Trigger.DoCommand(x => x.StopAppCommand);
            }
        }
    }
}
