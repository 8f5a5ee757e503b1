/*
 * Holds the current status level and alert text together with an optional reaction callback, and
 * tells subscribers through Changed whenever SetStatus or Reset replaces them. Both of these
 * methods store the callback, then the level, then the text, and only then raise Changed. As a
 * result, the arguments built by CreateChangedArgs always carry the new pair. DoReaction later
 * runs whichever callback the most recent SetStatus supplied.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.Services.Status.impl
{
    internal class StatusService : IStatusService
    {
        #region memeber fields
        
        public event EventHandler<StatusServiceMessageChangedEventArgs> Changed;
        /// <summary>
        /// Null when no reaction was given or after Reset; DoReaction then does nothing.
        /// </summary>
        private Action m_ReactionCallback;

        private readonly DispatcherEditableValue<Services.GkStatus.EventLevels> m_MessageType = new DispatcherEditableValue<GkStatus.EventLevels>();
        private readonly DispatcherEditableValue<string> m_AlertMessage = new DispatcherEditableValue<string>();

        #endregion




        #region ctor
        public StatusService()
        {

        }
        #endregion




        #region interface implementation

        public IValue<Services.GkStatus.EventLevels> MessageType => m_MessageType;

        public IValue<string> AlertMessage => m_AlertMessage;

        #endregion




        #region event raising
        protected virtual void OnChanged(StatusServiceMessageChangedEventArgs E)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var handler = Changed;
            if (handler != null)
                handler(this, E);
        }
        #endregion




        #region public methods
        public void SetStatus(Services.GkStatus.EventLevels EventLevel, string AlertMessage, Action ReactionCallback = null)
        {

            // The previous callback is replaced even when ReactionCallback is null, so an older
            // reaction is never run for a newer status.
            m_ReactionCallback = ReactionCallback;

            m_MessageType.Value = EventLevel;

            this.m_AlertMessage.Value = AlertMessage;


            // Raised on every call, even when the level and text are the same as before.
            OnChanged(CreateChangedArgs());
        }

        public void DoReaction()
        {
            if (m_ReactionCallback != null)
                m_ReactionCallback();
        }

        public void Reset()
        {
            m_ReactionCallback = null;

            // Undefined with an empty message is the cleared state that Changed subscribers
            // receive.
            m_MessageType.Value = Services.GkStatus.EventLevels.Undefined;

            this.m_AlertMessage.Value = "";

            OnChanged(CreateChangedArgs());
        }
        #endregion




        #region private methods

        private StatusServiceMessageChangedEventArgs CreateChangedArgs()
        {
            return new StatusServiceMessageChangedEventArgs(m_MessageType.Value, this.m_AlertMessage.Value);
        }
        #endregion
    }
}
