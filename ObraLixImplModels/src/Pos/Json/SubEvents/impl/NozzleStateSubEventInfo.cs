/*
 * Turns the raw data of a nozzle state sub-event into a read-only snapshot with typed tank, fuel
 * kind, pump and nozzle Ids, a lock flag and two counter values. Everything is set once in the
 * constructor, after Catel rejects a null input.
 */
using System;

using Catel;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class NozzleStateSubEventInfo : INozzleStateSubEventInfo
    {
        public NozzleStateSubEventInfo(INozzleStateSubEventData NozzleState)
        {
            Argument.IsNotNull("NozzleState", NozzleState);
            // Each absent Id becomes Id 0. Narrowing through ulong to uint keeps only the low 32
            // bits when unchecked, so 4294967297 becomes 1.
            TankId = new Id<CFuelTank>((uint)(ulong)(NozzleState.TankId.GetValueOrDefault(0)));
            FuelId = new Id<CFuelKind>((uint)(ulong)(NozzleState.FuelId.GetValueOrDefault(0)));
            PumpId = new Id<CPump>     ((uint)(ulong)(NozzleState.PumpId.GetValueOrDefault(0)));
            NozzleId = new Id<CNozzle> ((uint)(ulong)(NozzleState.NozzleId.GetValueOrDefault(0)));
            // Lock becomes true for any non-zero value and false for zero or absent. Ecounter and
            // Delta keep null when absent.
            Lock     = (NozzleState.Lock.GetValueOrDefault(0) != 0);
            Ecounter = NozzleState.Ecounter;
            Delta    = NozzleState.Delta;
        }
        public Id<CFuelTank> TankId
        {
            get; private set;
        }

        public Id<CFuelKind> FuelId
        {
            get; private set;
        }

        public Id<CPump> PumpId
        {
            get; private set;
        }

        public Id<CNozzle> NozzleId
        {
            get; private set;
        }

        public Boolean Lock
        {
            get; private set;
        }

        public Nullable<Double> Ecounter
        {
            get; private set;
        }

        public Nullable<Double> Delta
        {
            get; private set;
        }
    }
}
