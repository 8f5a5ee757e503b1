/*
 * Tracks which nozzle of one fuel pump is selected in the fuel selector. The helper keeps the
 * pump, its ID and a nozzle list, and exposes the selection as an observable value that logs every
 * change. Callers move the selection a step at a time, by position, or directly, or they clear it.
 * The move-order subclass replaces the list after the base constructor has run, so selection then
 * covers only the nozzles offered for move orders on this pump.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using CoreCli.Log;
using LibCommonCs.Observable;
using CoreCs;
using VelveTo.SalesManager;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.FuelSelector
{
    public class FuelSelectorPumpModelHelper : ObservableObject
    {
        private readonly ILog m_Log;
        /// <summary>
        /// Single source of the selection; every method that moves it writes here, and
        /// SelectedFuelNozzle hands the same instance out as a read-only IValue.
        /// </summary>
        private readonly DispatcherEditableValue<IFuelNozzle> m_SelectedFuelNozzle = new DispatcherEditableValue<IFuelNozzle>();
        public IFuelPump FuelPump { get; private set; }
        public Id<CPump> PumpId { get; private set; }
        /// <summary>
        /// The setter is protected so the move-order subclass can swap in its filtered list; every
        /// selection method reads whatever list is current.
        /// </summary>
        public ObservableCollection<IFuelNozzle> Nozzles { get; protected set; }
        public IValue<IFuelNozzle> SelectedFuelNozzle { get { return m_SelectedFuelNozzle; } }
        public FuelSelectorPumpModelHelper(IFuelPump FuelPump, ILog Log)
        {
            Argument.IsNotNull(() => Log);
            Argument.IsNotNull(() => FuelPump);

            m_Log = Log;
            this.FuelPump = FuelPump;
            PumpId = FuelPump.Id;

            Logs.Debug(m_Log, "FuelPump: {0}", FuelPump.Id);

            // Logs each change, including null from HideSelection, by nozzle number.
            m_SelectedFuelNozzle.ValueChanged += (Sender, Args) =>
                {                    
                    Logs.Debug(m_Log, "[PumpId: {0}] {1}: {2}", 
                        PumpId, 
                        "SelectedFuelNozzle",
                        GetNozzleNameForLog(m_SelectedFuelNozzle.Value));
                };

            InitNozzles(FuelPump);
        }
        public IFuelNozzle GetFirstTakenNozzle()
        {
            // Null entries are skipped; returns null when no nozzle is taken.
            var takenNozzle = Nozzles.FirstOrDefault(fuelNozzle => fuelNozzle != null && fuelNozzle.IsTaken);

            Logs.Debug(m_Log, "[PumpId: {0}] GetFirstTakenNozzle(): {1}", PumpId, GetNozzleNameForLog(takenNozzle));

            return takenNozzle;
        }
        public void SelectNextNozzle()
        {
            Logs.Debug(m_Log, "[PumpId: {0}] SelectNextNozzle()", PumpId);

            // The next nozzle is computed from the current selection, so a null selection or one
            // missing from Nozzles goes to NextLoop as it is.
            m_SelectedFuelNozzle.Value = Nozzles.NextLoop(m_SelectedFuelNozzle.Value);
        }
        public void SelectPrevNozzle()
        {
            Logs.Debug(m_Log, "SelectPrevNozzle()");

            m_SelectedFuelNozzle.Value = Nozzles.PrevLoop(m_SelectedFuelNozzle.Value);
        }
        public void HideSelection()
        {
            Logs.Debug(m_Log, "HideSelection()");

            m_SelectedFuelNozzle.Value = null;
        }
        public int GetSelectedNozzlePos()
        {
            // Yields -1 when nothing is selected or the selection is not in Nozzles.
            int pos = Nozzles.IndexOf(SelectedFuelNozzle.Value);
            
            Logs.Debug(m_Log, "GetSelectedNozzlePos(): {0}", pos);

            return pos;
        }
        public void SetSelectedNozzlePos(int Pos)
        {
            Logs.Debug(m_Log, "SetSelectedNozzlePos()");

            // Out-of-range input, such as -1 from GetSelectedNozzlePos, falls back to the first
            // nozzle: with 3 nozzles, Pos 3 selects Nozzles[0] and Pos 1 selects Nozzles[1].
            if (Pos < 0 || Pos >= Nozzles.Count)
            {
                SelectFirst();
            }
            else
            {
                m_SelectedFuelNozzle.Value = Nozzles[Pos];
            }
        }
        public void SetSelectedNozzle(IFuelNozzle CurrentNozzle)
        {
            Logs.Debug(m_Log, "[PumpId: {0}] SetSelectedNozzle()", PumpId);

            m_SelectedFuelNozzle.Value = CurrentNozzle;
        }
        private void InitNozzles(IFuelPump FuelPump)
        {
            Nozzles = FuelPump.Nozzles;
        }
        private string GetNozzleNameForLog(IFuelNozzle Nozzle)
        {
            var nozzleNameForLog = Nozzle != null ? Nozzle.Num.Value.ToString() : "null";
            return nozzleNameForLog;
        }
        private void SelectFirst()
        {
            // With an empty list the selection is left as it was.
            if (Nozzles.Count > 0)
            {
                m_SelectedFuelNozzle.Value = Nozzles.First();
            }
        }
    }

    /// <summary>
    /// Keeps only those pump nozzles that match an available move-order entry for this pump.
    /// </summary>
    class FuelSelectorMoveOrderPumpModelHelper : FuelSelectorPumpModelHelper
    {
        public FuelSelectorMoveOrderPumpModelHelper(IFuelPump FuelPump, IList<AvailableFuelNozzlesForMoveOrder> AvailableFuelNozzlesForMoveOrders, ILog Log)
            : base(FuelPump, Log)
        {
            // Runs after the base constructor, whose private InitNozzles has already set the full
            // pump list; this call replaces it.
            InitNozzles(AvailableFuelNozzlesForMoveOrders);
        }

        private void InitNozzles(IList<AvailableFuelNozzlesForMoveOrder> AvailableFuelNozzlesForMoveOrders)
        {
            Nozzles = new ObservableCollection<IFuelNozzle>();
            foreach (AvailableFuelNozzlesForMoveOrder availablePumpNozzle in AvailableFuelNozzlesForMoveOrders)
            {
                // Entries for other pumps are ignored, and the result follows the order of the
                // available entries.
                if (availablePumpNozzle.PumpId == PumpId)
                {
                    // Entries whose nozzle number matches no nozzle on the pump add nothing.
                    IFuelNozzle nozzle = FuelPump.Nozzles.FirstOrDefault(Nozzle =>  Nozzle.Num.GetVal() == availablePumpNozzle.NozzleNum);
                    if (nozzle != null)
                    {
                        Nozzles.Add(nozzle);
                    }
                }
            }
        }
    }
}
