/*
 * Holds one status as an observable event level and alert text. SetStatus sets both, with an
 * optional reaction callback. DoReaction, Reset and the Changed event complete the contract.
 */
using CoreCs.Values.common.Value;
using ObraLix.Services.GkStatus;
using System;

namespace ObraLix.Services.Status
{
    public interface IStatusService
    {
        IValue<EventLevels> MessageType{ get; }
        IValue<String>   AlertMessage{ get; }

        event EventHandler<StatusServiceMessageChangedEventArgs> Changed;

        void SetStatus( EventLevels EventLevel, String AlertMessage, Action ReactionCallback = null);
        void DoReaction();
        void Reset();
    }
}
