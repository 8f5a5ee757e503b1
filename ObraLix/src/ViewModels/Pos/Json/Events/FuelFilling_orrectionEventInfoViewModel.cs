/*
 * Presents a fuel filling correction event for display. The constructor turns the event's pay
 * mode, fuel, tank, pump and nozzle identifiers into catalogue items through the injected
 * managers, and copies a name or number from each into a value holder once. The properties then
 * expose those holders next to the event's raw volume, sum and price. Each lookup is guarded, so a
 * reference the manager cannot find leaves its holder at its default instead of throwing. The
 * nozzle has no manager of its own and is looked up through the found pump, so it depends on the
 * pump lookup succeeding.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using System.Linq;
	using Catel;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Pos.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;
	using ObraLix.Models.Pos.PayMode;

	/// <summary> View model of the <see cref="IFuelFillingСorrectionEventInfo"/>. </summary>
	public class FuelFillingСorrectionEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelFillingСorrectionEventInfo m_Info;
		private readonly IPayModeManager m_PayModeManager;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;
		/// <summary>
		/// Resolved once in the constructor from the ids in m_Info. Each is null when its manager
		/// returns no item, which the constructor checks before reading it.
		/// </summary>
		private readonly IPayMode m_PayMode;
		private readonly IFuelKind m_FuelKind;
		private readonly IFuelTank m_FuelTank;
		private readonly IFuelPump m_FuelPump;
		/// <summary>
		/// Searched only among the nozzles of m_FuelPump. It stays null when the pump is not found
		/// or none of its nozzles has a matching Id.
		/// </summary>
		private readonly IFuelNozzle m_FuelNozzle;
		/// <summary>
		/// Display values filled only in the constructor. Each one stays unset when its lookup
		/// fails.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
		private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

		public FuelFillingСorrectionEventInfoViewModel(IFuelFillingСorrectionEventInfo Info, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, IPayModeManager PayModeManager)
		{
			// Every argument is checked before any lookup, so a null one fails here rather than at
			// a dereference further down.
			Argument.IsNotNull("Info", Info);
			Argument.IsNotNull("PayModeManager", PayModeManager);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

			m_Info = Info;
			m_PayModeManager = PayModeManager;
			m_FuelKindsManager = FuelKindsManager;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
			m_FuelKind = m_FuelKindsManager.FindItem(m_Info.FuelId);
			m_FuelTank = m_FuelTanksManager.FindItem(m_Info.TankId);
			m_FuelPump = m_FuelPumpsManager.FindItem(m_Info.PumpId);

			if (m_PayMode != null)
			{
				m_PayModeName.Value = m_PayMode.Name.GetVal();
			}

			if (m_FuelPump != null)
			{
				m_PumpNum.Value = m_FuelPump.Num.GetVal();

				// Nozzle ids are matched within this pump only. A nozzle id that belongs to a
				// different pump leaves m_FuelNozzle null and NozzleNum unset.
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
		
		public IValue<string> PayModeName
		{
			get { return m_PayModeName; }
		}

		/// <summary>
		/// Volume, sum and price are read from m_Info on each get and are not cached here.
		/// </summary>
		public double FillVolume
		{
			get { return m_Info.FillVolume; }
		}

		public double FillSum
		{
			get { return m_Info.FillSum; }
		}

		public double Bprice
		{
			get { return m_Info.Bprice; }
		}
	}
}
