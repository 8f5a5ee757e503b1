/*
 * Presents a fuel filling event by sum. The constructor rejects null arguments and resolves the
 * event's pay mode, fuel kind, tank and pump ids through four managers. It fills value holders
 * with the pay mode name, fuel short name, tank number and pump number. The nozzle is found inside
 * the resolved pump's nozzle list, so its number depends on the pump lookup succeeding. Volumes,
 * sums, price and card data pass through from the event info unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.PayMode;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class SumFuelFillingEventInfoViewModel : GkViewModelBase
    {
        private readonly ISumFuelFillingEventInfo m_Info;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IPayMode m_PayMode;
        private readonly IFuelKind m_FuelKind;
        private readonly IFuelTank m_FuelTank;
        private readonly IFuelPump m_FuelPump;
        /// <summary>
        /// Assigned only inside the pump branch; stays null when the pump or a matching nozzle is
        /// missing.
        /// </summary>
        private readonly IFuelNozzle m_FuelNozzle;

        private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
        /// <summary>
        /// Written only after both the pump and one of its nozzles are found.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
        private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        public SumFuelFillingEventInfoViewModel(ISumFuelFillingEventInfo Info, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, IPayModeManager PayModeManager)
        {
            Argument.IsNotNull(() => Info);
            Argument.IsNotNull(() => PayModeManager);
            Argument.IsNotNull(() => FuelTanksManager);
            Argument.IsNotNull(() => FuelKindsManager);
            Argument.IsNotNull(() => FuelPumpsManager);


            m_Info = Info;
            this.m_PayModeManager = PayModeManager;
            this.m_FuelKindsManager = FuelKindsManager;
            this.m_FuelTanksManager = FuelTanksManager;
            this.m_FuelPumpsManager = FuelPumpsManager;


            // These lookups run after the managers are stored; each may return null, which the
            // guards below handle.
            m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
            m_FuelKind = m_FuelKindsManager.FindItem(m_Info.FuelId);
            m_FuelTank = m_FuelTanksManager.FindItem(m_Info.TankId);
            // There is no separate nozzle lookup; the nozzle id is resolved against the pump found
            // here.
            m_FuelPump = m_FuelPumpsManager.FindItem(m_Info.PumpId);

            if (m_PayMode != null) { m_PayModeName.Value = m_PayMode.Name.GetVal(); }
            if (m_FuelPump != null)
            {
                m_PumpNum.Value = m_FuelPump.Num.GetVal();
                // Matches by id within this pump only. With several matches the first wins, and
                // with none the nozzle stays null. For example, a pump whose nozzles have ids A
                // and B, paired with an event nozzle id of B, gives the number of the second
                // nozzle.
                m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_Info.NozzleId);
                if (m_FuelNozzle != null)
                {
                    m_NozzleNum.Value = m_FuelNozzle.Num.GetVal();
                }
            }
            // The fuel kind's ShortName is stored as is, not read through GetVal like the numbers
            // and the pay mode name.
            if (m_FuelKind != null) { m_FuelName.Value = m_FuelKind.ShortName; }
            if (m_FuelTank != null) { m_TankNum.Value = m_FuelTank.Num.GetVal(); }
        }

        /// <summary>
        /// Gets the FuelName value.
        /// </summary>
        public IValue<string> FuelName
        {
            get { return m_FuelName; }
        }

        /// <summary>
        /// Tank, pump and nozzle numbers are exposed through holders filled once at construction,
        /// not recomputed on each read.
        /// </summary>
        public IValue<Num<CFuelTank>> TankNum
        {
            get { return m_TankNum; }
        }

        public IValue<Num<CPump>> PumpNum
        {
            get { return m_PumpNum; }
        }

        public IValue<Num<CNozzle>> NozzleNum
        {
            get { return m_NozzleNum; }
        }

        public IValue<string> PayModeName
        {
            get { return m_PayModeName; }
        }

        /// <summary>
        /// Gets the FillVolume value.
        /// </summary>
        public Double FillVolume
        {
            // Read from the event on every access; the view model neither caches nor converts
            // these figures.
            get { return m_Info.FillVolume; }
        }

        /// <summary>
        /// Gets the FillSum value.
        /// </summary>
        public Double FillSum
        {
            get { return m_Info.FillSum; }
        }

        /// <summary>
        /// Gets the Bprice value.
        /// </summary>
        public Double Bprice
        {
            get { return m_Info.Bprice; }
        }

        /// <summary>
        /// Gets the OrderVolume value.
        /// </summary>
        public Double OrderVolume
        {
            get { return m_Info.OrderVolume; }
        }

        /// <summary>
        /// Gets the OrderSum value.
        /// </summary>
        public Double OrderSum
        {
            get { return m_Info.OrderSum; }
        }

        /// <summary>
        /// Gets the CardNumber value.
        /// </summary>
        public String CardNumber
        {
            get { return m_Info.CardNumber; }
        }

        /// <summary>
        /// Gets the AdditionalInfo value.
        /// </summary>
        public String AdditionalInfo
        {
            get { return m_Info.AdditionalInfo; }
        }

        /// <summary>
        /// Gets the NozzleState value.
        /// </summary>
        public List<INozzleStateSubEventInfo> NozzleState
        {
            // Returns the event's list itself, so changes made through it reach the event data.
            get { return m_Info.NozzleState; }
        }
    }
}
