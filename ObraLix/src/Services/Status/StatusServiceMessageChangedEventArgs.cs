/*
 * Event data pairing a status message text with its event level, both fixed at construction.
 */
namespace ObraLix.Services.Status {
    using System;

    using Catel;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.Services;

    using ObraLix.Services.GkStatus;


    public class StatusServiceMessageChangedEventArgs : EventArgs {
        /// <summary>
        /// Stores both arguments as given, and neither is checked, so a null message passes through
        /// unchanged.
        /// </summary>
        public StatusServiceMessageChangedEventArgs(EventLevels MessageType, string AlertMessage) {
            this.MessageType = MessageType;
            this.AlertMessage = AlertMessage;
        }

        public EventLevels MessageType {
            get; private set;
        }

        public string AlertMessage {
            get; private set;
        }
    }
}
