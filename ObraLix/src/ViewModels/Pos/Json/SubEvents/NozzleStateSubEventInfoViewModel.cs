/*
 * Builds a display model for one INozzleStateSubEventInfo record by resolving the ids it carries
 * into fuel kind, pump, tank and nozzle objects. The constructor looks each one up once through
 * its manager and copies the pump, nozzle and tank numbers and the fuel short name into
 * dispatcher-backed holders. Each lookup that fails only leaves its own holder unset. Lock,
 * Ecounter and Delta read the record on every access.
 */
#region using

using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.ViewModels.Common;

#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents
{
    public class NozzleStateSubEventInfoViewModel : GkViewModelBase
    {
        #region Constructors

        public NozzleStateSubEventInfoViewModel(INozzleStateSubEventInfo NozzleState, IFuelTanksManager FuelTanksManager,
            IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager)
        {
            // All four arguments are required, and a null one stops construction before any field
            // is assigned.
            Argument.IsNotNull("NozzleState", NozzleState);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

            m_NozzleState = NozzleState;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelPumpsManager = FuelPumpsManager;
            m_FuelTanksManager = FuelTanksManager;

            // These three lookups are independent of each other, so a missing fuel kind does not
            // prevent the pump or tank numbers from being filled.
            m_FuelKind = m_FuelKindsManager.FindItem(m_NozzleState.FuelId);
            m_FuelPump = m_FuelPumpsManager.FindItem(m_NozzleState.PumpId);
            m_FuelTank = m_FuelTanksManager.FindItem(m_NozzleState.TankId);

            if (m_FuelPump != null)
            {
                // GetVal produces the value stored in the holder, so the holder does not keep a
                // reference to the pump's own Num object.
                m_PumpNum.Value = m_FuelPump.Num.GetVal();
                // The nozzle is searched only among the nozzles of the pump that was found,
                // matched by Id. The first match wins if ids repeat. If PumpId finds no pump,
                // NozzleNum stays unset even when NozzleId is valid.
                m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_NozzleState.NozzleId);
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

        #region Variables

        private readonly INozzleStateSubEventInfo m_NozzleState;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly IFuelKind m_FuelKind;
        private readonly IFuelPump m_FuelPump;
        private readonly IFuelTank m_FuelTank;
        /// <summary>
        /// Assigned only inside the pump branch of the constructor; it stays null when the pump or
        /// the matching nozzle is absent.
        /// </summary>
        private readonly IFuelNozzle m_FuelNozzle;

        /// <summary>
        /// The four holders are typed per kind of number (nozzle, pump, tank), so one kind of
        /// number cannot be stored in another kind's holder.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
        private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        #endregion

        #region Properties

        public IValue<string> FuelName
        {
            get { return m_FuelName; }
        }

        public IValue<Num<CPump>> PumpNum
        {
            get { return m_PumpNum; }
        }

        public IValue<Num<CFuelTank>> TankNum
        {
            get { return m_TankNum; }
        }

        public IValue<Num<CNozzle>> NozzleNum
        {
            get { return m_NozzleNum; }
        }

        public bool Lock
        {
            get { return m_NozzleState.Lock; }
        }

        public double? Ecounter
        {
            get { return m_NozzleState.Ecounter; }
        }

        /// <summary>
        /// Forwarded from the record; this class does not compute it from Ecounter.
        /// </summary>
        public double? Delta
        {
            get { return m_NozzleState.Delta; }
        }

        #endregion
    }
}
