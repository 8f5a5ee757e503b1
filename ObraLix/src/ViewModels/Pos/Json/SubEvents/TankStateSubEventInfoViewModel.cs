/*
 * Presents one tank state snapshot for display. The constructor resolves the snapshot's fuel and
 * tank ids through the two managers once, copying the fuel's short name into FuelName and the
 * tank's number into TankNum. Every other property reads straight from the snapshot on each
 * access. The lookups are never repeated, so later changes in the managers do not reach FuelName
 * or TankNum.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Common;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Json.SubEvents
{
    public class TankStateSubEventInfoViewModel : GkViewModelBase
    {
        private readonly ITankStateSubEventInfo m_TankState;
        // Managers !!!
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelTank m_FuelTank;
        private readonly IFuelKind m_FuelKind;
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        public TankStateSubEventInfoViewModel(ITankStateSubEventInfo TankState,
            IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager)
        {
            // Catel throws ArgumentNullException on a null argument, before any field is assigned.
            Catel.Argument.IsNotNull("TankState", TankState);
            Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            m_TankState = TankState;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelTanksManager = FuelTanksManager;
            // A missing fuel or tank is tolerated: when FindItem gives null, the matching display
            // value is simply left unassigned.
            m_FuelKind = m_FuelKindsManager.FindItem(m_TankState.FuelId);
            m_FuelTank = m_FuelTanksManager.FindItem(m_TankState.TankId);
            if (m_FuelKind != null)
            {
                m_FuelName.Value = m_FuelKind.ShortName;
            }
            if (m_FuelTank != null)
            {
                // TankNum keeps the value that GetVal returned at construction.
                m_TankNum.Value = m_FuelTank.Num.GetVal();
            }
        }

        public IValue<string> FuelName { get { return m_FuelName; } }
        public IValue<Num<CFuelTank>> TankNum { get { return m_TankNum; } }

        public bool Lock { get { return m_TankState.Lock; } }
        public double? Volume { get { return m_TankState.Volume; } }
        public double? Level { get { return m_TankState.Level; } }
        public double? Density { get { return m_TankState.Density;} }
        public double? Temperature { get { return m_TankState.Temperature; } }
        public double? WaterVolume { get { return m_TankState.WaterVolume; } }
        public double? WaterLevel { get { return m_TankState.WaterLevel; } }
    }
}
