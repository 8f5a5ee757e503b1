/*
 * Declares the collection of legacy pumps over CPump. Added and Deleted events carry the affected
 * pump, and Pause and Resume sit beside the IsPaused flag. Being IDisposable, the manager must be
 * disposed by its holder.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LegacySales
{
    public interface ILegacyPumpManager : IItemsCollection<ILegacyPump, CPump>, IDisposable
    {
        bool IsPaused { get; }
        event EventHandler<ManagerItemChangeEventArg<ILegacyPump>> Deleted;
        event EventHandler<ManagerItemChangeEventArg<ILegacyPump>> Added;
        void Pause();
        void Resume();
    }
}
