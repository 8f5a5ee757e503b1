/*
 * Turns the raw data of a previous tank state sub-event into a read-only snapshot. It holds typed
 * tank and fuel kind Ids, a lock flag, and the volume, level, density, temperature and water
 * readings. The constructor rejects null through Catel and then fills everything through three
 * private helpers. The Ids are cast straight to uint here, without the step through ulong that the
 * other sub-event snapshots use.
 */
using System;

using Catel;

using CoreCs.BaseTypes;

using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLixImpl.Models.Pos.Json.SubEvents.impl
{
    internal class PreviousTankStateSubEventInfo : IPreviousTankStateSubEventInfo
    {
        public PreviousTankStateSubEventInfo(IPreviousTankStateSubEventData PreviousTankState)
        {
            Argument.IsNotNull("PreviousTankState", PreviousTankState);
            // Each helper sets its own properties, so the order of the three calls does not change
            // the result.
            SetTankId(PreviousTankState);
            SetFuelId(PreviousTankState);
            InitProperties(PreviousTankState);
        }

        private void InitProperties(IPreviousTankStateSubEventData PreviousTankState)
        {
            // A non-zero lock value, such as 3, gives true, and zero or absent gives false. The
            // readings are copied as they are, so missing ones stay null.
            Lock         = PreviousTankState.Lock.GetValueOrDefault(0) != 0;
            Volume       = PreviousTankState.Volume;
            Level        = PreviousTankState.Level;
            Density      = PreviousTankState.Density;
            Temperature  = PreviousTankState.Temperature;
            WaterLevel   = PreviousTankState.WaterLevel;
            WaterVolume  = PreviousTankState.WaterVolume;
        }

        private void SetFuelId(IPreviousTankStateSubEventData PreviousTankState)
        {
            // An absent FuelId gives Id 0, and any other value is cast directly to uint.
            FuelId = new Id<CFuelKind>((uint)PreviousTankState.FuelId.GetValueOrDefault(0));
        }

        private void SetTankId(IPreviousTankStateSubEventData PreviousTankState)
        {
            // An absent TankId gives Id 0, and any other value is cast directly to uint.
            TankId = new Id<CFuelTank>((uint)PreviousTankState.TankId.GetValueOrDefault(0));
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
