/*
 * Takes a snapshot of a fuel pump: each nozzle's taken flag keyed by nozzle id, and the pump's
 * display status. A null pump leaves an empty dictionary and the default PumpState.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;

namespace ObraLix.ViewModels.Helpers.impl
{
    public struct FuelPumpData
    {
        /// <summary>
        /// Calling this() first assigns all auto-properties, so the struct's instance methods can
        /// be called in the constructor.
        /// </summary>
        public FuelPumpData(IFuelPump FuelPump) : this()
        {
            Nozzles = new Dictionary<Id<CNozzle>, bool>();
            Init(FuelPump);
        }

        private void Init(IFuelPump FuelPump)
        {
            if (FuelPump == null)
                return;
            if (FuelPump.Nozzles != null)
                FuelPump.Nozzles.ForEach(AddNozzleFlag);
            PumpState = FuelPump.DisplayData.DisplayStatus.GetVal();
        }

        private void AddNozzleFlag(IFuelNozzle FuelNozzle)
        {
            // Dictionary.Add throws if two nozzles share an id.
            Nozzles.Add(FuelNozzle.Id, FuelNozzle.IsTaken);
        }

        public IDictionary<Id<CNozzle>, bool> Nozzles { get; private set; }

        public PumpStates PumpState { get; private set; }
    }
}
