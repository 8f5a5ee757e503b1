/*
 * Registers one pump selection hot key per legacy pump for the legacy sales view, each running the
 * view model's SelectPump command with that pump's Id. DoUpdate hands off to PumpsTriggers, which
 * walks the manager's LegacyPumps list and calls RegisterPumpTrigger for each entry; an empty list
 * registers nothing.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using CoreCli.Log;
    using VelveTo.Configurator;
    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.ViewModels.Pos.LegacySales;
    using GasKitUI.Views.Pos.LegacySales;
    using LibCsServices.KeyboardNavigation;
    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class LegacySalesNavigationHandler : GasKitNavigationHandler<LegacySalesView, LegacySalesScreenViewModel>
    {
        public LegacySalesNavigationHandler(IGasKitHotKeysManager HotKeysManager,
            ILog Log) : base(HotKeysManager, Log)
        {
            
        }

        #region GasKitNavigationHandler Members

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            PumpsTriggers(HotKeysManager);
        }

        private void PumpsTriggers(IGasKitHotKeysManager HotKeysManager)
        {
            foreach (var PumpKeyInfo in HotKeysManager.LegacyPumps)
            {
                RegisterPumpTrigger(PumpKeyInfo.HotKeyInfo, PumpKeyInfo.DeviceId);
            }
        }

        #endregion

        /// <summary>
        /// Every pump's trigger has the same name, SelectPump; the triggers differ only by hot key
        /// and by the PumpId passed as the command parameter.
        /// </summary>
        private void RegisterPumpTrigger(HotKeyInfo HotKeyInfo, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> PumpId)
        {
            using (var tBuilder = NewTriggerAdder("SelectPump")
                .ForHotKey(HotKeyInfo)
                .WithNoHint()
                .Build())
            {
                tBuilder.DoCommand(Vm => Vm.SelectPump, PumpId);
            }
        }
    }
}
