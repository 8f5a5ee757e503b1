/*
 * Binds keyboard triggers for a popup list of extra report commands. DoUpdateCustomTriggers runs
 * the base class's custom triggers first, then adds Search, Print and Refresh. Each of these is
 * tied to a reports-screen user action and marked IsDynamic. Each names its control with a
 * ReportAdditionalCommandName member's ToString rather than a view field. ClosePopupAction is
 * overridden to supply the action for closing the popup.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.GasKitReports;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.GasKitReports;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;
using System.Windows.Input;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class ReportAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler<ReportAdditionalCommands, ReportAdditionalCommandsViewModel>
    {
        public ReportAdditionalCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {

        }

        protected override void DoUpdateCustomTriggers(IGasKitHotKeysManager HotKeysManager)
        {
            // Calling the base first keeps whatever triggers the base class adds. Without this
            // call, only the three triggers below would be registered here.
            base.DoUpdateCustomTriggers(HotKeysManager);

            RegisterSearchTrigger();
            RegisterPrintTrigger();
            RegisterRefreshReportTrigger();
        }

        protected override TUserActions? ClosePopupAction
        {
            get
            {
                // A non-null value here gives the popup a closing action. The property's type is
                // nullable, so other handlers can return null.
                return TUserActions.UAReportsScreenToggleMisc;
            }
        }

        private void RegisterSearchTrigger()
        {
            using (var adder = NewTriggerAdder("Search")
                        .ForAction(TUserActions.UAReportsScreenStartSearch)
                        .ForControl(ReportAdditionalCommandName.Search.ToString())
                        .IsDynamic()
                        .Build())
            {
                adder.DoCommand(x => x.Search);
            }
        }

        private void RegisterRefreshReportTrigger()
        {
            using (var adder = NewTriggerAdder("Refresh")
                        .ForAction(TUserActions.UAReportsScreenRefresh)
                        .ForControl(ReportAdditionalCommandName.Reload.ToString())
                        .IsDynamic()
                        .Build())
            {
                adder.DoCommand(x => x.Reload);
            }
        }

        private void RegisterPrintTrigger()
        {
            using (var adder = NewTriggerAdder("Print")
                        .ForAction(TUserActions.UAReportsScreenPrint)
                        .ForControl(ReportAdditionalCommandName.Print.ToString())
                        .IsDynamic()
                        .Build())
            {
                adder.DoCommand(x => x.Print);
            }
        }
    }
}
