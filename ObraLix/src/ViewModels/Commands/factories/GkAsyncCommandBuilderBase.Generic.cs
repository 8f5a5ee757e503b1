/*
 * Builds asynchronous commands whose execute function takes a parameter value obtained from
 * ParamDataGetter. The confirmation step can use either a localized message or a text produced at
 * run time. The confirmation predicate receives that same parameter value, so whether to ask can
 * depend on the data the command will run with. BuildItem picks the dialog source, wraps it into a
 * confirmation function that takes the data, and attaches the handler that turns results into
 * status messages.
 */
using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Commands.factories
{
    public abstract class GkAsyncCommandBuilderBase<TParamData>
        : LibCsMvvm.Commands.impl.AsyncCommandBuilderBase<IGkAsyncCommandBuilder<TParamData>, TParamData>, IGkAsyncCommandBuilder<TParamData>
    {
        #region fields

        protected bool                                                                                    m_WithConfirmation;
        /// <summary>
        /// Nullable so BuildItem can tell whether a localized message was chosen; when it has a
        /// value, it takes precedence over m_ConfirmationMessageFunc.
        /// </summary>
        protected UIMessages?                                                                    m_ConfirmationMessage;
        protected FocusElement                                                                                m_Focus;

        protected Func<Result, MessageData<GkEvents>>                                 m_MessageDataGetter;
        protected readonly IGasKitStatusService                                           m_GasKitStatusService;
        protected readonly ILocalizedMessageService                                    m_LocalizedMessageService;
        /// <summary>
        /// Used only for dialogs whose text comes from m_ConfirmationMessageFunc.
        /// </summary>
        private readonly IMessageService                                                               m_MessageService;
        protected Func<TParamData, bool> m_ConfirmationConditionPredicate;
        /// <summary>
        /// Called each time the dialog is shown, so the text can reflect the state at that moment.
        /// </summary>
        private Func<string> m_ConfirmationMessageFunc;
        #endregion




        #region construction

        protected GkAsyncCommandBuilderBase(Func<TParamData, Result>   Execute,
                                         string                                 Tag,
                                         IDispatcherService                     DispatcherService,
                                         IAsyncExecutorFactory           AsyncExecutorFactory,
                                         IGasKitStatusService           GasKitStatusService,
                                         ILocalizedMessageService       LocalizedMessageService,
                                         IMessageService                MessageService,
                                         Func<TParamData>                      ParamDataGetter,
                                         CoreCli.Log.ILog                       Log)
            : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, ParamDataGetter, Log)
        {
            Catel.Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
            Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Catel.Argument.IsNotNull("MessageService", MessageService);
            m_GasKitStatusService = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
            m_MessageService = MessageService;
        }

        #endregion




        #region commands settings methods

        public IGkAsyncCommandBuilder<TParamData> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            m_MessageDataGetter = MessageDataGetter;
            return This;
        }

        public IGkAsyncCommandBuilder<TParamData> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus, Func<TParamData,bool> ConfirmationNeedePredicate)
        {
            m_WithConfirmation = true;
            m_ConfirmationConditionPredicate = ConfirmationNeedePredicate;
            m_ConfirmationMessage = ConfirmationMessage;
            m_Focus = Focus;
            return This;
        }

        public IGkAsyncCommandBuilder<TParamData> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // A null predicate means the dialog is shown on every run.
            return WithConfirmation(ConfirmationMessage, Focus, null);
        }

        public IGkAsyncCommandBuilder<TParamData> WithConfirmation(UIMessages ConfirmationMessage)
        {
            return WithConfirmation(ConfirmationMessage, FocusElement.Yes);
        }

        /// <summary>
        /// Leaves the localized message and predicate as they were: if a UIMessages overload was
        /// called earlier, that message still wins in BuildItem, and any earlier predicate still
        /// filters.
        /// </summary>
        public IGkAsyncCommandBuilder<TParamData> WithConfirmation(Func<string> MessageFunc)
        {
            m_WithConfirmation = true;
            // Resets the focus to Yes even if an earlier call chose another element.
            m_Focus = FocusElement.Yes;
            m_ConfirmationMessageFunc = MessageFunc;
            return This;
        }

        #endregion




        #region overriden ICommandBuilder unimplemented methods

        protected override ICommand BuildItem()
        {
            if (m_WithConfirmation)
            {
                // Both lambdas read the fields when the dialog is shown, not now. If confirmation
                // was requested but neither message source is set, no confirmation function is
                // made.
                if (m_ConfirmationMessage != null)
                    MakeConfirmationFunc(() => m_LocalizedMessageService.ShowDialog(m_ConfirmationMessage.Value, m_Focus));
                else if (m_ConfirmationMessageFunc != null)
                    MakeConfirmationFunc(() => m_MessageService.ShowDialog(m_ConfirmationMessageFunc(), m_Focus));
            }

            var Comm = base.BuildItem();
            if (m_MessageDataGetter != null)
                WatchCommandResultForStatusService(Comm, m_MessageDataGetter);

            return Comm;
        }
        #endregion




        #region private methods

        protected virtual void MakeConfirmationFunc(Func<bool> CorfirmResultFunc)
        {
            // Receives the same parameter data the command will run with and passes it to the
            // predicate.
            m_ConfirmExecuteFunctionWithData = (TParamData Data) =>
            {
                var NeedConfirm = false;
                if (m_ConfirmationConditionPredicate == null) NeedConfirm = true;
                else if (m_ConfirmationConditionPredicate(Data)) NeedConfirm = true;
                else NeedConfirm = false;

                // Example: if the predicate returns false for Data, the result is OK without a
                // dialog; if it returns true and CorfirmResultFunc returns false, the result is
                // GUI_WPF_OP_CANCELLED.
                if (NeedConfirm && !CorfirmResultFunc())
                    return Result.GUI_WPF_OP_CANCELLED;
                return Result.OK;
            };

        }

        protected void WatchCommandResultForStatusService(ICommand Command, Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Command.GkCommandExecuted += (Sender, Args) =>
            {
                // Null results are not reported; any other result goes through MessageDataGetter
                // to the status service.
                if (Args.Result == null)
                    return;
                m_GasKitStatusService.ShowStatus(MessageDataGetter(Args.Result.Value));
            };
        }
        #endregion


    }
}
