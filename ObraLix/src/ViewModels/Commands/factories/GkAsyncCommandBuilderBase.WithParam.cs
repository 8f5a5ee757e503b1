/*
 * Builds asynchronous commands that first turn the parameter into a data object and then run on
 * that data, adding an optional confirmation dialog and status reporting. WithConfirmation and
 * WithStatus only record settings in fields. BuildItem turns them into behaviour: it installs the
 * confirmation function before the base build and hooks the status reporting onto the command it
 * returns. The confirmation check works on the converted data, not on the raw parameter.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System;

namespace ObraLix.ViewModels.Commands.factories
{
    /// <summary>
    /// The first type argument of the base is the fluent interface itself, so the inherited This
    /// returns that interface and calls can be chained.
    /// </summary>
    public abstract class GkAsyncCommandBuilderBase<TParam, TParamData> : AsyncCommandBuilderBase<IGkAsyncCommandBuilder<TParam, TParamData>, TParam, TParamData>, IGkAsyncCommandBuilder<TParam, TParamData>
    {
        //===================================================================================
        // IGkCommandBuilderCore
        //===================================================================================
        public IGkAsyncCommandBuilder<TParam, TParamData> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            // The getter maps each finished command's result to the status message to show;
            // without it, no status is reported.
            m_MessageDataGetter = MessageDataGetter;
            return This;
        }

        public IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus,
            Func<TParamData, bool> ConfirmationConditionPredicate)
        {
            // Only the flag makes BuildItem create a confirmation function; the message and focus
            // are used only when it is set.
            m_WithConfirmation = true;
            m_ConfirmationMessage = ConfirmationMessage;
            m_ConfirmationConditionPredicate = ConfirmationConditionPredicate;
            m_Focus = Focus;
            return This;
        }

        public IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // A null predicate means the dialog is shown for every run.
            return WithConfirmation(ConfirmationMessage, Focus, null);
        }

        public IGkAsyncCommandBuilder<TParam, TParamData> WithConfirmation(UIMessages ConfirmationMessage)
        {
            // By default the focus is on the Yes button.
            return WithConfirmation(ConfirmationMessage, FocusElement.Yes);
        }

        //===================================================================================
        // Variables
        //===================================================================================
        protected bool m_WithConfirmation = false;
        protected UIMessages m_ConfirmationMessage;
        /// <summary>
        /// Read by the confirmation lambda each time it runs, not when it is created, so a later
        /// WithConfirmation also changes commands already built.
        /// </summary>
        private Func<TParamData, bool> m_ConfirmationConditionPredicate;
        protected FocusElement m_Focus;
        protected Func<Result, MessageData<GkEvents>> m_MessageDataGetter;
        protected readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly ILocalizedMessageService m_LocalizedMessageService;

        //===================================================================================
        // Methods
        //===================================================================================
        protected internal GkAsyncCommandBuilderBase(Func<TParamData, Result> Execute, Func<TParam, TParamData> DataFactoryWithParam, string Tag, IDispatcherService DispatcherService,
            IAsyncExecutorFactory AsyncExecutorFactory, IGasKitStatusService GasKitStatusService, ILocalizedMessageService LocalizedMessageService, ILog Log) : base(Execute,
            DataFactoryWithParam, Tag, DispatcherService, AsyncExecutorFactory, Log)
        {
            // Catel throws an ArgumentNullException for a missing service, so both fields are
            // never null after construction.
            Catel.Argument.IsNotNull(() => GasKitStatusService);
            Catel.Argument.IsNotNull(() => LocalizedMessageService);
            m_GasKitStatusService = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
        }

        protected override ICommand<TParam> BuildItem()
        {
            // Must run before base.BuildItem(), so the confirmation function is already assigned
            // when the base build reads it.
            if (m_WithConfirmation)
            {
                MakeConfirmationFunc(m_ConfirmationMessage, m_Focus);
            }
            var result = base.BuildItem();
            if (m_MessageDataGetter != null)
            {
                // Attached to the finished command, since the event belongs to that instance.
                WatchCommandResultForStatusService(result, m_MessageDataGetter);
            }
            return result;
        }

        protected virtual void MakeConfirmationFunc(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // Message and focus are captured here at build time, while the predicate is read from
            // the field on each run.
            m_ConfirmExecuteFunction = ParamData =>
            {
                var resumeCommand = false;
                // Example: with no predicate, or with a predicate returning true, the dialog is
                // shown; when the predicate returns false, no dialog appears and NoError lets the
                // command go on.
                if (m_ConfirmationConditionPredicate == null)
                {
                    resumeCommand = true;
                }
                else if (m_ConfirmationConditionPredicate(ParamData))
                {
                    resumeCommand = true;
                }
                else
                {
                    resumeCommand = false;
                }
                if (resumeCommand)
                {
                    if (!m_LocalizedMessageService.ShowDialog(ConfirmationMessage, Focus))
                    {
                        // Declining the dialog cancels the command with the Canceled result
                        // instead of an error.
                        return CommandCoreResult.Canceled;
                    }
                }
                return Result.NoError;
            };
        }

        protected void WatchCommandResultForStatusService(ICommand Command, Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Command.GkCommandExecuted += (Sender, Args) =>
            {
                // An execution without a result value produces no status message.
                if (!Args.Result.HasValue)
                {
                    return;
                }
                // The getter decides what to show for each result, including for failures.
                m_GasKitStatusService.ShowStatus(MessageDataGetter(Args.Result.Value));
            };
        }
    }
}
