/*
 * Builds synchronous commands that run directly on their parameter, with an optional confirmation
 * dialog and status reporting. The fluent methods only record settings. BuildItem installs the
 * confirmation function before the base build and then subscribes the status reporting to the
 * command it returns. The constructor also installs a default exception handler that reports an
 * unknown error, so a built command handles exceptions even when none is configured.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System;

namespace ObraLix.ViewModels.Commands.factories
{
    /// <summary>
    /// Passing the fluent interface as the first type argument lets the inherited This return it
    /// for chaining.
    /// </summary>
    public abstract class GkCommandBuilderBase<TParam> : CommandBuilderBase<IGkCommandBuilder<TParam>, TParam>, IGkCommandBuilder<TParam>
    {
        //===================================================================================
        // IGkCommandBuilderCore
        //===================================================================================
        public IGkCommandBuilder<TParam> WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            // Without a getter, BuildItem attaches no status reporting.
            m_MessageDataGetter = MessageDataGetter;
            return This;
        }

        public IGkCommandBuilder<TParam> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus,
            Func<TParam, bool> ConfirmationConditionPredicate)
        {
            // The flag alone decides whether BuildItem creates a confirmation function.
            m_WithConfirmation = true;
            m_ConfirmationMessage = ConfirmationMessage;
            m_ConfirmationConditionPredicate = ConfirmationConditionPredicate;
            m_Focus = Focus;
            return This;
        }

        public IGkCommandBuilder<TParam> WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // A null predicate asks for confirmation on every run.
            return WithConfirmation(ConfirmationMessage, Focus, null);
        }

        public IGkCommandBuilder<TParam> WithConfirmation(UIMessages ConfirmationMessage)
        {
            // The focus defaults to the Yes button.
            return WithConfirmation(ConfirmationMessage, FocusElement.Yes);
        }

        //===================================================================================
        // Variables
        //===================================================================================
        protected bool m_WithConfirmation = false;
        protected UIMessages m_ConfirmationMessage;
        /// <summary>
        /// Takes the raw parameter, and the confirmation lambda reads it on each run, so it is the
        /// value of the latest WithConfirmation call that counts.
        /// </summary>
        private Func<TParam, bool> m_ConfirmationConditionPredicate;
        protected FocusElement m_Focus;
        protected Func<Result, MessageData<GkEvents>> m_MessageDataGetter;
        protected readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly ILocalizedMessageService m_LocalizedMessageService;


        //===================================================================================
        // Methods
        //===================================================================================
        protected internal GkCommandBuilderBase(Func<TParam, Result> Execute, string Tag, IDispatcherService DispatcherService, IGasKitStatusService GasKitStatusService,
            ILocalizedMessageService LocalizedMessageService, ILog Log) : base(Execute, Tag, DispatcherService, Log)
        {
            // Catel throws an ArgumentNullException here, so the services are never null later.
            Catel.Argument.IsNotNull(() => GasKitStatusService);
            Catel.Argument.IsNotNull(() => LocalizedMessageService);
            m_GasKitStatusService = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
            // This default is installed at construction, before any caller setting. Any exception,
            // whatever its source, shows a background status with UnknownError and returns
            // UnknownError as the command result.
            HandleException((Ex, Source) =>
            {
                GasKitStatusService.ShowStatus(new
                    MessageData<GkEvents>(SeverityLevels.Background, GkEvents.CommandExecution, CommandCoreResult.UnknownError));
                return CommandCoreResult.UnknownError;
            });
        }

        protected override ICommand<TParam> BuildItem()
        {
            if (m_WithConfirmation)
            {
                // This must come before base.BuildItem(), so the function is set when the base
                // build reads it.
                MakeConfirmationFunc(m_ConfirmationMessage, m_Focus);
            }
            var result = base.BuildItem();
            if (m_MessageDataGetter != null)
            {
                WatchCommandResultForStatusService(result, m_MessageDataGetter);
            }
            return result;
        }

        protected virtual void MakeConfirmationFunc(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // Message and focus are fixed when the command is built; the predicate is read at run
            // time.
            m_ConfirmExecuteFunction = Param =>
            {
                var resumeCommand = false;
                // Example: a predicate returning false for a parameter skips the dialog, and
                // NoError lets the command run.
                if (m_ConfirmationConditionPredicate == null)
                {
                    resumeCommand = true;
                }
                else if (m_ConfirmationConditionPredicate(Param))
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
                        // Declining the dialog yields Canceled, which stops the command without an
                        // error.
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
                // A result without a value does not update the status.
                if (!Args.Result.HasValue)
                {
                    return;
                }
                // Each result is mapped through the getter and shown through the status service.
                m_GasKitStatusService.ShowStatus(MessageDataGetter(Args.Result.Value));
            };
        }
    }
}
