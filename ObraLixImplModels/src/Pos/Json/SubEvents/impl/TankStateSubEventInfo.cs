/*
 * Turns the raw data of a tank state sub-event into a read-only snapshot. It holds typed tank and
 * fuel kind Ids, a lock flag, and the volume, level, density, temperature and water readings. All
 * are set once in the constructor after Catel rejects a null input.
 */
using System;

using Catel;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class TankStateSubEventInfo : ITankStateSubEventInfo
    {
        public TankStateSubEventInfo(ITankStateSubEventData TankState)
        {
            Argument.IsNotNull("TankState", TankState);
            // Absent Ids become Id 0. Narrowing through ulong to uint keeps only the low 32 bits
            // in an unchecked context, so 4294967297 becomes 1.
            TankId = new Id<CFuelTank>((uint)(ulong)(TankState.TankId.GetValueOrDefault(0)));
            FuelId = new Id<CFuelKind>((uint)(ulong)(TankState.FuelId.GetValueOrDefault(0)));
            // Lock is true for any non-zero value and false for zero or absent. The readings that
            // follow keep null when absent.
            Lock         = TankState.Lock.GetValueOrDefault(0) != 0;
            Volume       = TankState.Volume;
            Level        = TankState.Level;
            Density      = TankState.Density;
            Temperature  = TankState.Temperature;
            WaterVolume  = TankState.WaterVolume;
            WaterLevel   = TankState.WaterLevel;
        }

        public Id<CFuelTank> TankId
        {
            get; private set;
        }

        public Id<CFuelKind> FuelId
        {
            get; private set;
        }

        public Boolean Lock
        {
            get; private set;
        }

        public Nullable<Double> Volume
        {
            get; private set;
        }

        public Nullable<Double> Level
        {
            get; private set;
        }

        public Nullable<Double> Density
        {
            get; private set;
        }

        public Nullable<Double> Temperature
        {
            get; private set;
        }

        public Nullable<Double> WaterVolume
        {
            get; private set;
        }

        public Nullable<Double> WaterLevel
        {
            get; private set;
        }
    }
}
