/*
 * Event data for a shown message box, carrying only its type, which the constructor sets once.
 */
using System;
using ObraLix.ViewModels.Sys;

namespace ObraLix.Services.Message
{
    public class MessageBoxShownEventArgs : EventArgs
    {
        public MessageBoxShownEventArgs(MessageBoxType MessageType)
        {
            this.MessageType = MessageType;
        }

        public MessageBoxType MessageType{ get; private set; }
    }
}
