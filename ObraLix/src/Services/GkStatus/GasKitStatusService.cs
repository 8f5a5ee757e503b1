/*
 * Turns status messages into user-visible output. ShowStatus drops messages that are not marked
 * for display or that match the ignore rules, records the rest, and sends them to OutputMessage.
 * OutputMessage formats the text and asks the reaction manager for a click action. Background
 * messages go to the status bar through the dispatcher, and Blocking messages go to a message box.
 * HideStatus clears the status bar only when the hide request matches the last recorded message.
 */
namespace ObraLix.Services.GkStatus {
    using System;

    using Catel;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.Services;

    using Infralution.Localization.Wpf;

    using ObraLix.Services.Message;
    using ObraLix.Services.Status;
    using ObraLix.ViewModels.Sys;

    public class GasKitStatusService : IGasKitStatusService {

        readonly IStatusService m_StatusService;
        readonly IMessageService m_MessageService;
        readonly IReactionManager m_ReactionManager;
        readonly IDispatcherService m_DispatcherService;
        readonly ILog m_Log;

        /// <summary>
        /// Last message that passed the ShowStatus filters. HideStatus matches against it, and a
        /// reset does not clear it.
        /// </summary>
        MessageData<GkEvents> m_LastMessage;

        public GasKitStatusService(
            IStatusService StatusService, 
            IMessageService MessageService, 
            IReactionManager ReactionManager,
            IDispatcherService DispatcherService,
            ILog Log) {
            Argument.IsNotNull("MessageService", MessageService);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("StatusService", StatusService);
            Argument.IsNotNull("ReactionManager", ReactionManager);
            Argument.IsNotNull("Log", Log);

            m_StatusService = StatusService;
            m_MessageService = MessageService;
            m_ReactionManager = ReactionManager;
            m_DispatcherService = DispatcherService;
            m_Log = Log;
        }

        #region IGkStatusService

        /// <summary>
        /// Two filters run in order before anything is recorded: the message's own IsShowStatus
        /// flag, then ShouldIgnoreMessage. A message rejected by either one leaves m_LastMessage
        /// unchanged.
        /// </summary>
        public void ShowStatus(MessageData<GkEvents> Message) {
            if(!Message.IsShowStatus) {
                if (Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "Message {0} not shown", Message.EventType);
                }
                return;
            }

            if(ShouldIgnoreMessage(Message)) {
                if (Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "Message {0}, Res {1} ignored", Message.EventType, Message.Res);
                }
                return;
            }

            // Stored before output, so it is recorded even when Level is neither Background nor
            // Blocking and nothing is displayed.
            m_LastMessage = Message;

            OutputMessage(Message);
        }

        /// <summary>
        /// A preset Message text is returned as is. Otherwise the localized event name and result
        /// code are combined. For example, additional data "P1" gives "EventName (P1): ResultText",
        /// and empty additional data gives "EventName: ResultText".
        /// </summary>
        public string GetFormattedString(MessageData<GkEvents> Data) {
            if(Data.Message != null) {
                return Data.Message;
            }

            string messageKey = ResourceEnumConverter.ConvertToString(Data.EventType);
            string value = ResourceEnumConverter.ConvertToString((ResCode)Data.Res);
            string additionalData = Data.AdditionalData;

            return !string.IsNullOrEmpty(additionalData)
                ? string.Format("{0} ({1}): {2}", messageKey, additionalData, value)
                : string.Format("{0}: {1}", messageKey, value);
        }

        /// <summary>
        /// Resets the status bar only if a message was recorded, the request is Background, and
        /// both its event type and event level equal the recorded message's. Any mismatch leaves
        /// the status bar as it is.
        /// </summary>
        public void HideStatus(MessageData<GkEvents> MessageData) {
            if(m_LastMessage == null) {
                return;
            }

            if(MessageData.Level != SeverityLevels.Background) {
                return;
            }

            if(MessageData.EventType != m_LastMessage.EventType) {
                return;
            }

            if (MessageData.EventLevel != m_LastMessage.EventLevel) {
                return;
            }

            m_StatusService.Reset();
        }
        #endregion

        void OutputMessage(MessageData<GkEvents> Message) {
            string formattedStr = GetFormattedString(Message);

            Action reaction = m_ReactionManager.GetReaction(Message, Message.ReactionCallback);

            switch (Message.Level) {
                case SeverityLevels.Background:
                    EventLevels statusLevel = Message.EventLevel != EventLevels.Undefined 
                        ? Message.EventLevel 
                        : GetStatusLevelFromResult(Message.Res);

                    // The status update is queued on the dispatcher instead of run inline. The
                    // level, text and reaction are computed beforehand and captured by the lambda.
                    m_DispatcherService.BeginInvoke(
                        () => m_StatusService.SetStatus(statusLevel, formattedStr, reaction));

                    break;
                case SeverityLevels.Blocking: 
                    MessageBoxType messageLevel = GetMessageLevelFromResult(Message.EventLevel, Message.Res);
                    m_MessageService.ShowResult(formattedStr, messageLevel);
                    break;
                // Other severity levels show nothing and also skip the trace log below.
                default:
                    return;
            }

            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "ShowStatus: MessageLevel: {0}, Message: {1}", Message.EventLevel, formattedStr);
            }
        }

        /// <summary>
        /// An explicit event level wins, with Critical shown as Error. With Undefined, the result
        /// is checked as error, good, info, then warning. Anything unmatched, or an unmapped level,
        /// gives Error.
        /// </summary>
        MessageBoxType GetMessageLevelFromResult(EventLevels EventLevel, Result Res) {
            if(EventLevel == EventLevels.Undefined) {
                if(Res.IsError()) {
                    return MessageBoxType.Error;
                }
                if(Res.IsGood()) {
                    return MessageBoxType.Info;
                }
                if(Res.IsInfo()) {
                    return MessageBoxType.Info;
                }
                if(Res.IsWarning()) {
                    return MessageBoxType.Warning;
                }

                return MessageBoxType.Error;
            }

            switch (EventLevel) {
                case EventLevels.Info:      return MessageBoxType.Info;
                case EventLevels.Warning:   return MessageBoxType.Warning;
                case EventLevels.Error:     return MessageBoxType.Error;
                case EventLevels.Critical:  return MessageBoxType.Error;
            }

            return MessageBoxType.Error;
        }

        EventLevels GetStatusLevelFromResult(Result Res) {
            if(Res.IsError()) {
                return EventLevels.Error;
            }
            if(Res.IsGood()) {
                return EventLevels.Info;
            }
            if(Res.IsInfo()) {
                return EventLevels.Info;
            }
            if(Res.IsWarning()) {
                return EventLevels.Warning;
            }

            // Unlike the message box mapping, an unclassified result here becomes Critical rather
            // than Error.
            return EventLevels.Critical;
        }

        /// <summary>
        /// Messages without a result code are ignored, and so is a Back navigation whose screen
        /// lifetime expired.
        /// </summary>
        bool ShouldIgnoreMessage(MessageData<GkEvents> Message) {
            if (Message.Res == ResCode.NoCode) {
                return true;
            }
            if (Message.EventType == GkEvents.Navigation_Back && Message.Res == ResCode.ScreenLifetimeExpired) {
                return true;
            }
            return false;
        }

    }
}
