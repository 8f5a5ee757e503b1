/*
 * Builds a display model for one IPreviousTankStateSubEventInfo record and adds the fuel short
 * name and tank number resolved from its FuelId and TankId. Both lookups run once in the
 * constructor, and their results fill dispatcher-backed holders. A miss in either lookup leaves
 * only that holder unset. The tank readings (volume, level, density, temperature, water volume and
 * water level) and Lock are read from the record on every access.
 */
#region using

using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.ViewModels.Common;

#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents
{
    public class PreviousTankStateSubEventInfoViewModel
        : GkViewModelBase
    {
        #region Constructors

        public PreviousTankStateSubEventInfoViewModel(IPreviousTankStateSubEventInfo PreviousTankState,
            IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager)
        {
            // Null arguments are rejected before any state is stored.
            Argument.IsNotNull("PreviousTankState", PreviousTankState);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            m_PreviousTankState = PreviousTankState;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelTanksManager = FuelTanksManager;
            // The two lookups are independent: a fuel kind missing from its manager does not stop
            // the tank number from being set, and the reverse is also true.
            m_FuelKind = m_FuelKindsManager.FindItem(m_PreviousTankState.FuelId);
            m_FuelTank = m_FuelTanksManager.FindItem(m_PreviousTankState.TankId);
            if (m_FuelKind != null)
            {
                m_FuelName.Value = m_FuelKind.ShortName;
            }
            if (m_FuelTank != null)
            {
                // GetVal's result is stored, not the tank's Num object itself, so this holder does
                // not follow later changes to the tank made elsewhere.
                m_TankNum.Value = m_FuelTank.Num.GetVal();
            }
        }

        #endregion

        #region Variables

        private readonly IPreviousTankStateSubEventInfo m_PreviousTankState;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        /// <summary>
        /// Kept after construction, but these fields are only read inside the constructor.
        /// </summary>
        private readonly IFuelTank m_FuelTank;
        private readonly IFuelKind m_FuelKind;

        /// <summary>
        /// Written once during construction and exposed read-only through FuelName and TankNum.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        #endregion

        #region Properties

        public IValue<string> FuelName
        {
            get { return m_FuelName; }
        }

        public IValue<Num<CFuelTank>> TankNum
        {
            get { return m_TankNum; }
        }

        public bool Lock
        {
            get { return m_PreviousTankState.Lock; }
        }

        /// <summary>
        /// Each reading is a nullable double taken from the record unchanged, with no unit
        /// conversion or rounding here. A missing reading surfaces as null.
        /// </summary>
        public double? Volume
        {
            get { return m_PreviousTankState.Volume; }
        }

        public double? Level
        {
            get { return m_PreviousTankState.Level; }
        }

        public double? Density
        {
            get { return m_PreviousTankState.Density; }
        }

        public double? Temperature
        {
            get { return m_PreviousTankState.Temperature; }
        }

        public double? WaterVolume
        {
            get { return m_PreviousTankState.WaterVolume; }
        }

        public double? WaterLevel
        {
            get { return m_PreviousTankState.WaterLevel; }
        }

        #endregion
    }
}
