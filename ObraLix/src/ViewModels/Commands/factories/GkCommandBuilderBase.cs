/*
 * Configures and builds synchronous commands, adding an optional confirmation step and an optional
 * status report on top of CommandBuilderBase. The With methods only record settings and return
 * This, so calls can be chained in any order. BuildItem then turns those settings into a
 * confirmation function and a GkCommandExecuted handler. The constructor installs a default
 * exception handler that reports an unhandled-exception status and returns that same result.
 */
using System;
using CoreCli;
using CoreCs.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

namespace ObraLix.ViewModels.Commands.factories
{
    public abstract class GkCommandBuilderBase: CommandBuilderBase<IGkCommandBuilder>, IGkCommandBuilder
    {
        #region fields
        /// <summary>
        /// Set by every WithConfirmation overload and never cleared, so once confirmation is
        /// requested, every later build of this builder gets a confirmation step.
        /// </summary>
        protected bool m_WithConfirmation;
        protected UIMessages m_ConfirmationMessage;
        protected FocusElement m_Focus;

        protected Func<Result, MessageData<GkEvents>> m_MessageDataGetter;
        private readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly ILocalizedMessageService m_LocalizedMessageService;
        /// <summary>
        /// Null means the dialog is shown on every run.
        /// </summary>
        private Func<bool> m_ConfirmationConditionPredicate;
        #endregion




        #region construction
        protected internal GkCommandBuilderBase(Func<Result>                      Execute,
                                                string                                  Tag,
                                                IDispatcherService                       DispatcherService,
                                              IGasKitStatusService             GasKitStatusService,
                                                ILocalizedMessageService          LocalizedMessageService,
                                                CoreCli.Log.ILog                             Log)
            : base(Execute, Tag, DispatcherService, Log)
        {
            Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Catel.Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
            m_GasKitStatusService = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
            //default error handler
            HandleException((Ex, Source) =>
                {
                    // The exception is reported with Background severity under CommandExecution,
                    // and the same result code becomes the command's outcome.
                    GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.CommandExecution, Result.GUI_UNHANDLED_EXEPTION));
                    return Result.GUI_UNHANDLED_EXEPTION;
                });
        }
        #endregion




        #region commands settings methods
        public IGkCommandBuilder WithStatus(Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            m_MessageDataGetter = MessageDataGetter;
            return This;
        }

        public IGkCommandBuilder WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus, Func<bool> ConfirmationConditionPredicate)
        {
            m_WithConfirmation    = true;
            m_ConfirmationMessage = ConfirmationMessage;
            m_Focus               = Focus;
            m_ConfirmationConditionPredicate = ConfirmationConditionPredicate;
            return This;
        }

        public IGkCommandBuilder WithConfirmation(UIMessages ConfirmationMessage, FocusElement Focus)
        {
            // A null predicate makes confirmation unconditional.
            return WithConfirmation(ConfirmationMessage, Focus, null);
        }

        public IGkCommandBuilder WithConfirmation(UIMessages ConfirmationMessage)
        {
            // Yes is the default dialog focus.
            return WithConfirmation(ConfirmationMessage, FocusElement.Yes);
        }
  
        #endregion




        #region overriden ICommandBuilder unimplemented methods
        protected override ICommand BuildItem()
        {
            // Done before base.BuildItem() is called, so the inherited confirmation function is
            // already set when the base creates the command.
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
            // The message and focus are captured now, but the predicate field is read on each run,
            // so a later WithConfirmation call on this builder changes the predicate of commands
            // already built.
            m_ConfirmExecuteFunction = () =>
            {
                var NeedConfirm = false;
                if (m_ConfirmationConditionPredicate == null) NeedConfirm = true;
                else if (m_ConfirmationConditionPredicate()) NeedConfirm = true;
                else NeedConfirm = false;
                
                // A false predicate skips the dialog and returns OK. With a null or true
                // predicate, a declined dialog returns GUI_WPF_OP_CANCELLED.
                if (NeedConfirm && !m_LocalizedMessageService.ShowDialog(ConfirmationMessage, Focus))
                        return Result.GUI_WPF_OP_CANCELLED;

                return Result.OK;
            };

        }

        protected void WatchCommandResultForStatusService(ICommand Command, Func<Result, MessageData<GkEvents>> MessageDataGetter)
        {
            Command.GkCommandExecuted += (Sender, Args) =>
                                         {
                                             // A result without a value has nothing to map, so no
                                             // status is shown; otherwise MessageDataGetter turns
                                             // the result into the message sent to the status
                                             // service.
                                             if (Args.Result == null)
                                                 return;
                                             m_GasKitStatusService.ShowStatus(MessageDataGetter(Args.Result.Value));
                                         };
        }
        #endregion


    }
}
