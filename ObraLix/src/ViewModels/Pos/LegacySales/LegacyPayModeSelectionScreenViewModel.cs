/*
 * View model for a modal screen where the user picks a payment mode for a legacy pump. It opens
 * with the pump's current mode selected. Next and Prev step through the manager's pay modes.
 * SetPayMode asks the pump for basket data for the selection, applies it, and closes the modal on
 * success. SetConcretePayMode selects a mode by id and then runs SetPayMode, so one step does
 * both.
 */
#region

using System.Collections.ObjectModel;
using Catel.Data;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.LegacySales;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using System.Collections.Generic;


#endregion

namespace ObraLix.ViewModels.Pos.LegacySales
{
    public class LegacyPayModeSelectionScreenViewModel : GkViewModelBase
    {
        /// <summary>
        /// Catel-registered property; its change notifications drive the SetPayMode dependency
        /// declared in the constructor.
        /// </summary>
        public static readonly PropertyData SelectedPayModeProperty =
            RegisterProperty<LegacyPayModeSelectionScreenViewModel, IPayMode>(model => model.SelectedPayMode);

        private readonly IPayModeSelectionScreen m_Screen;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILegacyPump m_LegacyPump;
        private readonly IDispatcherService m_DispatcherService;

        public LegacyPayModeSelectionScreenViewModel(IPayModeSelectionScreen Screen,
                                                     IPayModeManager PayModeManager,
                                                     IGasKitStatusService GasKitStatusService,
                                                     IGasKitNavigation GasKitNavigation,
                                                     IGkCommandFactory GkCommandFactory,
                                                     IDispatcherService DispatcherService
        )
        {
            Catel.Argument.IsNotNull(() => GasKitStatusService);
            Catel.Argument.IsNotNull(() => Screen);
            // The pump is checked separately because it is dereferenced right away, both for the
            // initial selection and for the CanChangePayMode dependency.
            Catel.Argument.IsNotNull(() => Screen.LegacyPump);
            Catel.Argument.IsNotNull(() => PayModeManager);
            Catel.Argument.IsNotNull(() => DispatcherService);

            m_Screen = Screen;
            m_LegacyPump = m_Screen.LegacyPump;
            m_PayModeManager = PayModeManager;
            m_GasKitStatusService = GasKitStatusService;
            m_GasKitNavigation = GasKitNavigation;
            m_DispatcherService = DispatcherService;

            // Starts the selection on the mode the pump already has, looked up by its id in the
            // manager's items.
            SelectedPayMode = m_PayModeManager.FindItem(Screen.LegacyPump.PayMode.GetVal());

            // Command that takes a pay-mode id; its result is reported as a blocking
            // LegacyPayMode_Set status message.
            RegisterCommand(SetConcretePayMode = GkCommandFactory
                                                     .CreateCommand<Id<CPayMode>>(OnSetConcretePayModeExecute,
                                                                                  "SetConcretePayMode")
                                                     .WithStatus(Result => new MessageData<GkEvents>(
                                                                     SeverityLevels.Blocking,
                                                                     GkEvents.LegacyPayMode_Set, Result))
                                                     .Build());

            // The data callback builds the pump's basket data, which is passed to both the
            // can-execute and execute handlers. Can-execute is re-evaluated whenever
            // SelectedPayMode or the pump's CanChangePayMode changes. A refused execution is
            // reported under LegacyPayMode_Set.
            RegisterCommand(SetPayMode = GkCommandFactory
                                            .CreateAsyncCommand(GetSetPayModeData,
                                                                OnSetPayModeExecute,
                                                                "SetPayMode")
                                            .CanExecute(OnSetPayModeCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.LegacyPayMode_Set),
                                                        this.Depends().On(this, x => x.SelectedPayMode)
                                                            .On(m_LegacyPump.CanChangePayMode))
                                            .WithStatus(Result => new MessageData<GkEvents>(
                                                            SeverityLevels.Blocking,
                                                            GkEvents.LegacyPayMode_Set, Result))
                                            .Build());

            RegisterCommand(Next = GkCommandFactory
                                       .CreateCommand(OnNextExecute, "Next")
                                       .Build());

            RegisterCommand(Prev = GkCommandFactory
                                       .CreateCommand(OnPrevExecute, "Prev")
                                       .Build());
        }

        private Result OnSetConcretePayModeExecute(Id<CPayMode> PayModeId)
        {
            // An invalid id converts to false, so the method returns an error and leaves the
            // current selection unchanged.
            if (!PayModeId)
                return ResCode.LegacySales_InvalidMdbModelCode;

            SelectedPayMode = m_PayModeManager.FindItem(PayModeId);
            // Runs through the command rather than calling the handler directly, so the basket
            // data is built for the mode just selected. The Ok returned below reflects only the id
            // check; applying the mode reports its own status.
            SetPayMode.Execute();

            return ResCode.Ok_Default;
        }

        private Result OnPrevExecute()
        {
            // Moves the selection backwards through PayModes using PrevLoop.
            SelectedPayMode = PayModes.PrevLoop(SelectedPayMode);
            return ResCode.Ok_Default;
        }

        private Result OnNextExecute()
        {
            // Same as Prev, but forwards through the collection using NextLoop.
            SelectedPayMode = PayModes.NextLoop(SelectedPayMode);
            return ResCode.Ok_Default;
        }

        private BasketPayModeData GetSetPayModeData()
        {
            // With nothing selected, the invalid id is passed so data can still be built; the
            // handlers below reject a null selection anyway.
            return m_LegacyPump.GetSetPayModeData(SelectedPayMode?.Id ?? Id<CPayMode>.Invalid);
        }

        private Result OnSetPayModeCanExecute(BasketPayModeData Data)
        {
            // Both a selection and pump permission are required; CanChangePayMode's value is cast
            // to bool.
            return SelectedPayMode != null && (bool)m_LegacyPump.CanChangePayMode.GetVal()
                       ? ResCode.Ok_Default
                       : ResCode.Err_InvalidState;
        }

        private Result OnSetPayModeExecute(BasketPayModeData Data)
        {
            // Checked again in case the selection has been cleared since the can-execute check.
            if (SelectedPayMode == null)
                return ResCode.Err_InvalidState;

            var res = m_LegacyPump.SetPayMode(Data);
            // The modal closes only on success and through the dispatcher, because this async
            // command may finish off the UI thread. On failure the screen stays open.
            if (res)
                m_DispatcherService.Invoke(() => m_GasKitNavigation.HideModal());

            return res;
        }

        /// <summary>
        /// The manager's live collection, which Next and Prev cycle through.
        /// </summary>
        public ObservableCollection<IPayMode> PayModes => m_PayModeManager.Items;

        public IPayMode SelectedPayMode
        {
            get { return GetValue<IPayMode>(SelectedPayModeProperty); }
            set { SetValue(SelectedPayModeProperty, value); }
        }

        public ICommand SetPayMode { get; private set; }
        public ICommand Next { get; private set; }

        public ICommand Prev { get; private set; }

        public ICommand<Id<CPayMode>> SetConcretePayMode { get; private set; }
    }
}
