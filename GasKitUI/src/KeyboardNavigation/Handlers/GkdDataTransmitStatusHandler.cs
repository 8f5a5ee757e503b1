/*
 * Binds the Esc key on the data-transmission status view to the view model's CloseStatusScreen
 * command, with no on-screen hint. DoUpdate adds this single trigger, and no focus or state
 * condition is attached to it.
 */
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using GasKitUI.Views.Pos.GkdDataTransmit;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Обработчик навигации по экрану отображения статуса передачи данных в ГКД
    /// </summary>
    internal class GkdDataTransmitStatusHandler
        : GasKitNavigationHandler<GkdDataTransmitStatusView, GkdDataTransmitStatusViewModel>
    {
        #region constructor

        /// <summary>
        /// Forwards the hot-keys manager and log to the base handler and keeps no state of its own.
        /// </summary>
        public GkdDataTransmitStatusHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {

        }

        #endregion

        #region override

        /// <summary>
        /// Список команд
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterCloseStatusScreenTrigger();
        }

        #endregion override

        #region private

        /// <summary>
        /// Закрыть статус окно по ESC
        /// </summary>
        private void RegisterCloseStatusScreenTrigger()
        {
            // Unlike the price-editor triggers, this one has no WhenFocusWithin or WhenTrue
            // condition.
            using (var adder = base.NewTriggerAdder("CloseStatusScreen")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build())
            {
                // The lambda picks the command off the view model; the trigger is set up inside
                // the using block, before the adder is disposed.
                adder.DoCommand(Vm => Vm.CloseStatusScreen);
            }
        }

        #endregion private
    }
}
