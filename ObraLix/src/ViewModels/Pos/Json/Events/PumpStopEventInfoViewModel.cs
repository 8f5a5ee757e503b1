/*
 * Turns a pump-stop event record into display values. The constructor resolves fuel, tank, pump
 * and basket ids through their managers and fills dispatcher-backed holders once with the found
 * items' numbers, fuel short name and basket open time. The nozzle number is looked up only inside
 * the found pump. Any lookup that yields null leaves its holder as freshly created. Stop code,
 * fill volume and sum, order price, extra info and the nozzle list pass through from the record on
 * each access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Common;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class PumpStopEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly IPumpStopEventInfo m_PumpStopEventInfo;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly ISalesBasketManager m_BasketManager;
        /// <summary>
        /// Resolved once in the constructor; each may be null when its id matches nothing.
        /// </summary>
        private readonly IFuelKind m_FuelKind;
        private readonly IFuelTank m_FuelTank;
        private readonly IFuelPump m_FuelPump;
        /// <summary>
        /// Only set when the pump lookup succeeded and one of its nozzles carries the record's
        /// nozzle id.
        /// </summary>
        private readonly IFuelNozzle m_FuelNozzle;
        private readonly IBasket m_Basket;

        /// <summary>
        /// Holders filled only by the constructor and handed out below as IValue&lt;T&gt;.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
        private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();
        private readonly DispatcherEditableValue<DateTime?> m_BasketOpenTime = new DispatcherEditableValue<DateTime?>();
        #endregion

        #region Constructors
        public PumpStopEventInfoViewModel(IPumpStopEventInfo PumpStopEventInfo, IFuelTanksManager FuelTanksManager,
            IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, ISalesBasketManager BasketManager)
        {
            // Catel throws on the first null argument, so the lookups below never run with a
            // missing manager or record.
            Catel.Argument.IsNotNull("PumpStopEventInfo", PumpStopEventInfo);
            Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Catel.Argument.IsNotNull("BasketManager", BasketManager);

            m_PumpStopEventInfo = PumpStopEventInfo;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelTanksManager = FuelTanksManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_BasketManager = BasketManager;
            // Lookups are independent; for example, an unknown tank id leaves TankNum unset but
            // still lets pump, nozzle, fuel and basket values fill.
            m_FuelKind = m_FuelKindsManager.FindItem(m_PumpStopEventInfo.FuelId);
            m_FuelTank = m_FuelTanksManager.FindItem(m_PumpStopEventInfo.TankId);
            m_FuelPump = m_FuelPumpsManager.FindItem(m_PumpStopEventInfo.PumpId);
            m_Basket = m_BasketManager.FindItem(m_PumpStopEventInfo.Basket);

            if (m_Basket != null)
            {
                // Taken once from the basket; nothing in this class refreshes it.
                m_BasketOpenTime.Value = m_Basket.OpenTime.GetVal();
            }

            if (m_FuelPump != null)
            {
                m_PumpNum.Value = m_FuelPump.Num.GetVal();

                // The search is limited to this pump's nozzles: with nozzle ids 2 and 4 and
                // NozzleId 4, the second nozzle's number is used, while NozzleId 3 leaves
                // NozzleNum unset.
                m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_PumpStopEventInfo.NozzleId);

                if (m_FuelNozzle != null)
                {
                    m_NozzleNum.Value = m_FuelNozzle.Num.GetVal();
                }
            }


            if (m_FuelKind != null)
            {
                m_FuelName.Value = m_FuelKind.ShortName;
            }

            if (m_FuelTank != null)
            {
                m_TankNum.Value = m_FuelTank.Num.GetVal();
            }
        }
        #endregion

        #region IEventInfo members
        /// <summary>
        /// The record's basket id, returned even when no basket was found for it.
        /// </summary>
        public Id<CBasket> Basket
        {
            get
            {
                return m_PumpStopEventInfo.Basket;
            }
        }

        public IValue<DateTime?> BasketOpenTime
        {
            get
            {
                return m_BasketOpenTime;
            }
        }

        public IValue<string> FuelName
        {
            get
            {
                return m_FuelName;
            }
        }

        public IValue<Num<CFuelTank>> TankNum
        {
            get
            {
                return m_TankNum;
            }
        }

        public IValue<Num<CPump>> PumpNum
        {
            get
            {
                return m_PumpNum;
            }
        }

        public IValue<Num<CNozzle>> NozzleNum
        {
            get
            {
                return m_NozzleNum;
            }
        }

        /// <summary>
        /// Null when the record has no stop code; no mapping of code values happens here.
        /// </summary>
        public int? StopCode
        {
            get
            {
                return m_PumpStopEventInfo.StopCode;
            }
        }

        /// <summary>
        /// Passed through as stored; nothing here relates the fill volume to FillSum or OrderPrice.
        /// </summary>
        public double? FillVolume
        {
            get
            {
                return m_PumpStopEventInfo.FillVolume;
            }
        }

        public double? FillSum
        {
            get
            {
                return m_PumpStopEventInfo.FillSum;
            }
        }

        public double? OrderPrice
        {
            get
            {
                return m_PumpStopEventInfo.OrderPrice;
            }
        }

        public string AdditionalInfo
        {
            get
            {
                return m_PumpStopEventInfo.AdditionalInfo;
            }
        }

        public List<INozzleStateSubEventInfo> Nozzles
        {
            get
            {
                // No copy is made here; the record's list is returned as is.
                return m_PumpStopEventInfo.Nozzles;
            }
        }
        #endregion
    }
}
