/*
 * Describes one status message: an event id of type T or a free-text message, the Result behind
 * it, severity and event levels, extra data and a reaction callback. ToMessageData uses the first
 * constructor to turn a command's Result into a message. The second constructor leaves EventType
 * at its default. Equality and hashing use only EventType, Res, Level and EventLevel.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;

namespace ObraLix.Services.GkStatus
{
    public class MessageData<T>
    {
        public MessageData( SeverityLevels Severity, T MessageId, Result Result )
        {
            this.EventType = MessageId;
            this.Res = Result;
            // Taken from !Result, so a result that Result's own ! operator treats as false is
            // marked for display. The flag stays settable afterwards.
            IsShowStatus = !Result;
            this.Level = Severity;
        }

        public MessageData( SeverityLevels Level, Result Res, string Message )
        {
            this.Level = Level;
            this.Res = Res;
            this.Message = Message;
            IsShowStatus = !Res;
        }

        public T EventType { get; private set; }

        public Result Res { get; private set; }

        public EventLevels EventLevel { get; set; }

        public string AdditionalData { get; set; }

        public Action ReactionCallback { get; set; }

        public string Message { get; private set; }

        public SeverityLevels Level { get; set; }

        public bool IsShowStatus { get; set; }

        protected bool Equals( MessageData<T> other )
        {
            return EqualityComparer<T>.Default.Equals( EventType, other.EventType ) && Res.Equals( other.Res ) && Level == other.Level &&
            EventLevel == other.EventLevel;
        }

        public override string ToString()
        {
            return string.Format( "[MessageData: Severity={0}, Type={1}, Result={2}, Level={3}, IsShowStatus={4}, AdditionalData={5}]",
             Level, EventType,
             Res, EventLevel, IsShowStatus, AdditionalData ?? "{NULL}" );
        }

        public override bool Equals( object obj )
        {
            if( ReferenceEquals( null, obj ) )
            {
                return false;
            }

            if( ReferenceEquals( this, obj ) )
            {
                return true;
            }

            // The exact runtime type must match, so a subclass instance never equals a plain
            // MessageData<T>.
            if( obj.GetType() != GetType() )
            {
                return false;
            }

            return Equals( (MessageData<T>)obj );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by 397 before each XOR mixes the fields in order, and unchecked lets
                // the product wrap instead of throwing.
                int hashCode = EqualityComparer<T>.Default.GetHashCode( EventType );
                hashCode = ( hashCode * 397 ) ^ Res.GetHashCode();
                hashCode = ( hashCode * 397 ) ^ (int)Level;
                hashCode = ( hashCode * 397 ) ^ (int)EventLevel;
                return hashCode;
            }
        }
    }

    public static class MessageDataExt
    {
        // The status message of a command's result: Result.ToMessageData(Severity, Event).
        public static MessageData<GkEvents> ToMessageData(this Result Result, SeverityLevels Severity, GkEvents MessageId)
        {
            return new MessageData<GkEvents>(Severity, MessageId, Result);
        }
    }
}
