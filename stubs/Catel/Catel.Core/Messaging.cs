// Stand-in for Catel (Catel.Core): a message mediator, delivering messages to the handlers
// registered for their type (and tag).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Catel.Messaging
{
    public interface IMessageMediator
    {
        void Register<TMessage>(object recipient, Action<TMessage> handler, object tag = null);

        void Unregister<TMessage>(object recipient, object tag = null);

        /// <summary>Hands the message to each handler registered for its type and tag; false when there was none.</summary>
        bool SendMessage<TMessage>(TMessage message, object tag = null);
    }

    public class MessageMediator : IMessageMediator
    {
        private readonly List<Entry> m_Entries = new List<Entry>();

        public void Register<TMessage>(object recipient, Action<TMessage> handler, object tag = null)
        {
            Argument.IsNotNull(nameof(recipient), recipient);
            Argument.IsNotNull(nameof(handler), handler);
            lock (m_Entries)
                m_Entries.Add(new Entry(typeof(TMessage), new WeakReference(recipient), handler, tag));
        }

        public void Unregister<TMessage>(object recipient, object tag = null)
        {
            lock (m_Entries)
                m_Entries.RemoveAll(e => e.MessageType == typeof(TMessage) && ReferenceEquals(e.Recipient.Target, recipient) && Equals(e.Tag, tag));
        }

        public bool SendMessage<TMessage>(TMessage message, object tag = null)
        {
            List<Entry> entries;
            lock (m_Entries)
            {
                m_Entries.RemoveAll(e => !e.Recipient.IsAlive);
                entries = m_Entries.Where(e => e.MessageType == typeof(TMessage) && Equals(e.Tag, tag)).ToList();
            }
            foreach (var entry in entries)
                ((Action<TMessage>)entry.Handler)(message);
            return entries.Count > 0;
        }

        private sealed class Entry
        {
            public Entry(Type messageType, WeakReference recipient, Delegate handler, object tag)
            {
                MessageType = messageType;
                Recipient = recipient;
                Handler = handler;
                Tag = tag;
            }

            public Type MessageType { get; }
            public WeakReference Recipient { get; }
            public Delegate Handler { get; }
            public object Tag { get; }
        }
    }
}
