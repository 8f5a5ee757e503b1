/*
 * Binds keyboard input on the cash results screen to commands of its view model. DoUpdate calls
 * four helpers, and each builds a named trigger with NewTriggerAdder, then sets its conditions and
 * command inside a using block. Up and Down move to the previous or next result, but only while
 * focus is within the results grid. The X and Z report actions have no extra condition, disallow
 * repeats, and are each bound to their own button.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.CashResults;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.CashResults;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Класс обработчика клавиатуры
    /// для экрана "Итоги смены"
    /// </summary>
    class CashResultsHandler : GasKitNavigationHandler<CashResultsView, CashResultsViewModel>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public CashResultsHandler(IGasKitHotKeysManager HotKeysManager,
                                  ILog Log)
                                : base(HotKeysManager, Log)
        { }

        /// <summary>
        /// Registers every trigger of this screen by calling the helpers below.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterPrevCashResultTrigger();
            RegisterNextCashResultTrigger();
            RegisterXReportTrigger();
            RegisterZReportTrigger();
        }

        /// <summary>
        /// Предыдущая смена
        /// </summary>
        private void RegisterPrevCashResultTrigger()
        {
            using (var trigger = NewTriggerAdder("PrevCashResult")
                                 .ForHotKey(KeyboardControl.Keys.Up)
                                 .WithNoHint()
                                 .Build())
            {
                // Limiting Up to the results grid stops the arrow from changing the selected
                // result when focus is elsewhere.
                trigger.WhenFocusWithin(View => View.cashResultsGrid);
                trigger.DoCommand(Vm => Vm.PrevCashResult);
            }
        }

        /// <summary>
        /// Следующая смена
        /// </summary>
        private void RegisterNextCashResultTrigger()
        {
            using (var trigger = NewTriggerAdder("NextCashResult")
                                 .ForHotKey(KeyboardControl.Keys.Down)
                                 .WithNoHint()
                                 .Build())
            {
                // Down follows the same focus rule as Up and runs NextCashResult.
                trigger.WhenFocusWithin(View => View.cashResultsGrid);
                trigger.DoCommand(Vm => Vm.NextCashResult);
            }
        }

        /// <summary>
        /// X-отчет
        /// </summary>
        private void RegisterXReportTrigger()
        {
            // Repeats are disallowed for this action, as for the Z report below. The trigger is
            // bound to XReportBtn and runs XReport with no further condition.
            using (var trigger = NewTriggerAdder("CashResultsScreenXReport")
                                 .ForAction(TUserActions.UACashResultsScreenXReport, IsRepeatAllowed: false)
                                 .ForControl(x => x.XReportBtn)
                                 .Build())
            {
                trigger.DoCommand(x => x.XReport);
            }
        }

        /// <summary>
        /// Z-отчет
        /// </summary>
        private void RegisterZReportTrigger()
        {
            using (var trigger = NewTriggerAdder("CashResultsScreenZReport")
                                 .ForAction(TUserActions.UACashResultsScreenZReport, IsRepeatAllowed: false)
                                 .ForControl(x => x.ZReportBtn)
                                 .Build())
            {
                trigger.DoCommand(x => x.ZReport);
            }
        }
    }
}
