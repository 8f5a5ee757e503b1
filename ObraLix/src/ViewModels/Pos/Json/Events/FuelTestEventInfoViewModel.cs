/*
 * Presents a fuel test event for display. The constructor resolves the event's fuel, tank, pump
 * and nozzle identifiers into the fuel's short name and the tank, pump and nozzle numbers through
 * the injected managers, and stores each in a value holder once. The properties then expose those
 * holders together with the event's volumes, delta, text and nozzle state list taken directly from
 * the event. A reference that cannot be resolved leaves its holder at its default. The nozzle is
 * found only through the resolved pump.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using System.Collections.Generic;
	using System.Linq;
	using Catel;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Pos.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;

	/// <summary> View model of the <see cref="IFuelTestEventInfo"/>. </summary>
	public class FuelTestEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelTestEventInfo m_Info;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;
		/// <summary>
		/// Resolved once in the constructor. Each is null when its manager finds no item for the id
		/// in m_Info.
		/// </summary>
		private readonly IFuelKind m_FuelKind;
		private readonly IFuelTank m_FuelTank;
		private readonly IFuelPump m_FuelPump;
		/// <summary>
		/// Chosen from m_FuelPump's nozzles by Id. It stays null if the pump is missing or has no
		/// nozzle with that Id.
		/// </summary>
		private readonly IFuelNozzle m_FuelNozzle;
		/// <summary>
		/// Assigned only in the constructor. Each holder stays unset when its lookup fails.
		/// </summary>
		private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
		private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

		public FuelTestEventInfoViewModel(IFuelTestEventInfo Info, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager)
		{
			// All managers and the event are validated before the first FindItem call.
			Argument.IsNotNull("Info", Info);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

			m_Info = Info;
			m_FuelKindsManager = FuelKindsManager;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_FuelKind = m_FuelKindsManager.FindItem(m_Info.FuelId);
			m_FuelTank = m_FuelTanksManager.FindItem(m_Info.TankId);
			m_FuelPump = m_FuelPumpsManager.FindItem(m_Info.PumpId);

			if (m_FuelPump != null)
			{
				m_PumpNum.Value = m_FuelPump.Num.GetVal();

				// For example, a pump that is found but whose nozzles do not include NozzleId
				// still gets PumpNum set, while NozzleNum stays unset.
				m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_Info.NozzleId);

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

		public IValue<string> FuelName
		{
			get { return m_FuelName; }
		}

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

		/// <summary>
		/// These values come from m_Info on each get and are never stored here.
		/// </summary>
		public double FillVolume
		{
			get { return m_Info.FillVolume; }
		}

		public double OrderVolume
		{
			get { return m_Info.OrderVolume; }
		}

		public double Delta
		{
			get { return m_Info.Delta; }
		}

		public string AdditionalInfo
		{
			get { return m_Info.AdditionalInfo; }
		}

		public List<INozzleStateSubEventInfo> NozzleState
		{
			get { return m_Info.NozzleState; }
		}
	}
}
