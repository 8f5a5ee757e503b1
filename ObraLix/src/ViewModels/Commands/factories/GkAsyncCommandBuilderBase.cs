/*
 * The asynchronous counterpart of the synchronous builder records confirmation and status settings
 * through chainable With methods. BuildItem converts them into a confirmation function for
 * AsyncCommandBuilderBase and a GkCommandExecuted handler that reports results. The async executor
 * factory is only passed through to the base constructor. Confirmation is governed by an optional
 * parameterless predicate that is read each time the command runs.
 */
using System;
using CoreCli;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

namespace ObraLix.ViewModels.Commands.factories
{
    public abstract class GkAsyncCommandBuilderBase
        : AsyncCommandBuilderBase<IGkAsyncCommandBuilder>, IGkAsyncCommandBuilder
    {
        #region fields
        /// <summary>
        /// Only ever set to true, so a builder that asked for confirmation keeps it for all later
        /// builds.
        /// </summary>
        protected bool              m_WithConfirmation;
        protected UIMessages        m_ConfirmationMessage;
        protected FocusElement      m_Focus;

        protected Func<Result, MessageData<GkEvents>> m_MessageDataGetter;
        protected readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly ILocalizedMessageService m_LocalizedMessageService;
        /// <summary>
        /// When null, the dialog is shown every time; otherwise it decides on each run whether to
        /// ask.
        /// </summary>
        private Func<bool> m_ConfirmationConditionPredicate;
        #endregion




        #region construction
        protected internal GkAsyncCommandBuilderBase(Func<Result>                        Execute,
                                                     string                                 Tag,
                                                     IDispatcherService                     DispatcherService,
                                                     IAsyncExecutorFactory                  AsyncExecutorFactory,
                                                     IGasKitStatusService                   GasKitStatusService,
                                                     ILocalizedMessageService               LocalizedMessageService,
                                                     CoreCli.Log.ILog                       Log)
            : base(Execute, Tag, DispatcherService, AsyncExecutorFactory, Log)
        {
            Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Catel.Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
            m_GasKitStatusService     = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
        }

        #endregion




        #region commands settings methods
        public IGkAsyncCommandBuilder WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            m_MessageDataGetter = MessageDataGetter;
            return This;
        }

        public IGkAsyncCommandBuilder WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus, Func<bool> ConfirmationConditionPredicate)
        {
            m_WithConfirmation = true;
            m_ConfirmationConditionPredicate = ConfirmationConditionPredicate;
            m_ConfirmationMessage = ConfirmationMessage;
            m_Focus = Focus;
            return This;
        }

        public IGkAsyncCommandBuilder WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // A null predicate means the user is always asked.
            return WithConfirmation(ConfirmationMessage, Focus, null);
        }

        public IGkAsyncCommandBuilder WithConfirmation(UIMessages ConfirmationMessage)
        {
            // Sets the dialog focus to Yes by default.
            return WithConfirmation(ConfirmationMessage, FocusElement.Yes);
        }
        #endregion




        #region overriden ICommandBuilder unimplemented methods
        protected override ICommand BuildItem()
        {
            // Done before base.BuildItem() so the inherited m_ConfirmExecuteFunction is in place
            // when the base builds the command.
            if (m_WithConfirmation) 
                MakeConfirmationFunc(m_ConfirmationMessage, m_Focus);
            
            var Comm = base.BuildItem();
            if (m_MessageDataGetter != null) 
                WatchCommandResultForStatusService(Comm, m_MessageDataGetter);

            return Comm;
        }
        #endregion




        #region private methods
        protected virtual void MakeConfirmationFunc(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // The message and focus are fixed at build time, while the predicate field is read on
            // each run, so replacing it later through WithConfirmation affects commands already
            // built.
            m_ConfirmExecuteFunction = () =>
            {
                var NeedConfirm = false;
                if (m_ConfirmationConditionPredicate == null) NeedConfirm = true;
                else if (m_ConfirmationConditionPredicate()) NeedConfirm = true;
                else NeedConfirm = false;

                // Example: if the predicate returns false, no dialog is shown and the result is
                // OK; if the predicate is null or true and the user declines, the result is
                // GUI_WPF_OP_CANCELLED.
                if (NeedConfirm && !m_LocalizedMessageService.ShowDialog(ConfirmationMessage, Focus))
                    return Result.GUI_WPF_OP_CANCELLED;

                    return Result.OK;
            };

        }

        protected void WatchCommandResultForStatusService(ICommand Command, Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Command.GkCommandExecuted += (Sender, Args) =>
            {
                // Results without a value produce no status; any value is mapped by
                // MessageDataGetter and shown.
                if (Args.Result == null)
                    return;
                m_GasKitStatusService.ShowStatus(MessageDataGetter(Args.Result.Value));
            };
        }
        #endregion


    }
}
