/*
 * View model for the dialog shown when a configuration session has unapplied changes while closing
 * the app, logging out, or opening the POS screen. The dialog type fixed at construction decides
 * what Close and Clear do. Both commands stop editing and then carry out that type's pending
 * action, but Clear first calls StopEditing(true) and stops there if that fails. Cancel only hides
 * the dialog. The async commands receive the dialog type wrapped in a SessionDialogTypeData value
 * as their parameter.
 */
using CoreCli;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.Sys;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Sys;
using LibCsMvvm.Commands;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using LibCsServices.ScreenNavigation;

namespace ObraLix.ViewModels.Configuration.SessionDialog
{
    public class UnappliedSessionDialogViewModel : GkViewModelBase
    {
        private readonly SessionDialogType m_SessionDialogType;

        private readonly IGasKit                   m_GasKit;
        private readonly IConfigurationManager     m_ConfigurationManager;
        private readonly IAppManager               m_AppManager;
        private readonly IDispatcherService        m_DispatcherService;
        private readonly IGasKitNavigation         m_GasKitNavigation;
        private readonly IPosManagerInfo           m_PosManagerInfo;
        private          bool                      m_FocusDefaultButton;

        /// <summary>
        /// Parameter passed to the async Clear and Close handlers; its dialog type can only be set
        /// through the constructor.
        /// </summary>
        private struct SessionDialogTypeData
        {
            public SessionDialogType SessionDialogType { get; private set; }

            /// <summary>
            /// Chaining to this() initialises the struct so its auto-property can be assigned
            /// inside the constructor.
            /// </summary>
            public SessionDialogTypeData(SessionDialogType SessionDialogType) : this()
            {
                this.SessionDialogType = SessionDialogType;
            }
        }

        public UnappliedSessionDialogViewModel(SessionDialogType SessionDialogType, IGkCommandFactory GkCommandFactory, IGasKit GasKit, IConfigurationManager ConfigurationManager, IAppManager AppManager, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IPosManagerInfo PosManagerInfo)
        {
            Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
            Catel.Argument.IsNotNull("GasKit", GasKit);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("SessionDialogType", SessionDialogType);
            Catel.Argument.IsNotNull("AppManager", AppManager);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("PosManagerInfo", PosManagerInfo);

            m_SessionDialogType          = SessionDialogType;
            m_GasKit                     = GasKit;
            m_ConfigurationManager       = ConfigurationManager;
            m_AppManager                 = AppManager;
            m_DispatcherService          = DispatcherService;
            m_GasKitNavigation           = GasKitNavigation;
            m_PosManagerInfo             = PosManagerInfo;

            // The parameter lambda builds a fresh SessionDialogTypeData from the readonly field
            // each time the command runs.
            RegisterCommand(
                ClearCommand = GkCommandFactory
                             .CreateAsyncCommand(() => new SessionDialogTypeData(m_SessionDialogType),
                                                 OnClearCommandExecute, "ClearUnappliedSession")
                             .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                             GkEvents.Configurator_ClearSession, Result))
                             .Build());

            RegisterCommand(
                CloseCommand = GkCommandFactory
                             .CreateAsyncCommand(() => new SessionDialogTypeData(m_SessionDialogType),
                                                 OnCloseCommandExecute, "CloseUnappliedSession")
                             .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                             GkEvents.Configurator_CloseSession, Result))
                             .Build());

            // Cancel is synchronous and only hides the dialog, so the session stays in editing.
            RegisterCommand(
                CancelCommand = GkCommandFactory.CreateCommand(OnCancelCommandExecute, "CancelUnappliedSession")
                                                .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                                                GkEvents.Configurator_CancelSession, Result))
                           .Build());
        }

        public bool FocusDefaultButton
        {
            get { return m_FocusDefaultButton; }
            private set
            {
                m_FocusDefaultButton = value;
                RaisePropertyChanged("FocusDefaultButton");
            }
        }

        protected override bool DoRefreshFocus() { return FocusDefaultButton = true; }

        private Result OnCancelCommandExecute() { return HideCurrentDialog(); }

        /// <summary>
        /// Each known type first calls StopEditing(false) and ignores its result; only the
        /// follow-up action decides the returned Result.
        /// </summary>
        private Result OnCloseCommandExecute(SessionDialogTypeData Data)
        {
            switch (Data.SessionDialogType) {
                case SessionDialogType.CloseWithUnappliedSession:
                    {
                        m_ConfigurationManager.StopEditing(false);

                        // StopApp runs on the dispatcher and always yields Ok.
                        return m_DispatcherService.InvokeWithResult(() => StopApp());
                    }
                case SessionDialogType.LogoutWithUnappliedSession:
                    {
                        m_ConfigurationManager.StopEditing(false);

                        // Hiding is queued with BeginInvoke only when logout succeeds; it is not
                        // awaited, so the Logout Result is returned rather than Hide's.
                        var Result = m_GasKit.Logout();
                        if (Result)
                            m_DispatcherService.BeginInvoke(() => HideCurrentDialog());

                        return Result;
                    }
                case SessionDialogType.OpenPosWithUnappliedSession:
                    {
                        m_ConfigurationManager.StopEditing(false);

                        return m_DispatcherService.InvokeWithResult(() => OpenPos());
                    }

                // Any other dialog type returns StateTransitionInvalid without calling
                // StopEditing.
                default:
                    return ResCode.StateTransitionInvalid;
            }
        }

        private Result StopApp()
        {
            m_AppManager.StopApp(false);

            return ResCode.Ok;
        }

        /// <summary>
        /// Clear calls StopEditing(true) first and returns its failure unchanged; on success it
        /// continues into the Close path. For example, with CloseWithUnappliedSession the sequence
        /// is StopEditing(true), then StopEditing(false), then the app is stopped.
        /// </summary>
        private Result OnClearCommandExecute(SessionDialogTypeData Data)
        {
            Result result = m_ConfigurationManager.StopEditing(true);
            if (!result)
                return result;

            return OnCloseCommandExecute(Data);
        }

        private Result HideCurrentDialog()
        {
            return (m_GasKitNavigation.CurrentModalScreen.GetVal() as IBlockedModalScreen).Hide();
        }

        /// <summary>
        /// Hides the dialog and ignores that result, then switches the window to the POS screen and
        /// returns any failure from that step. If either the managers or the CLI managers are not
        /// ready, it opens the SystemInit modal with true and returns that result instead.
        /// </summary>
        private Result OpenPos()
        {
            HideCurrentDialog();

            var Result = m_GasKitNavigation.Window.Pos.Pos();
            if (!Result)
                return Result;

            if (!m_PosManagerInfo.AreManagersReady || !m_PosManagerInfo.AreCliManagersReady)
                return m_GasKitNavigation.Modal.Pos.SystemInit(true);

            return Result;
        }

        /// <summary>
        /// Each command is assigned once in the constructor.
        /// </summary>
        public ICommand ClearCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }
    }
}
