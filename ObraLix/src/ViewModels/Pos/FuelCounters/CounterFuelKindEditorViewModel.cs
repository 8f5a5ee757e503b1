/*
 * Finds the fuel kind name and colour for a nozzle of a fuel counter document. The lookup is a
 * chain of item mappers started in the constructor. The document nozzle's pump id yields the pump.
 * The pump's nozzle list is searched for the document's nozzle number to get a tank id, the tank
 * yields its fuel kind id, and the fuel kind supplies the name and colour. Each later mapper is
 * replaced whenever the callback before it runs again.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Media;

	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.FuelCounterDocument;

	public class CounterFuelKindEditorViewModel : GkViewModelBase
	{
		private readonly IDocumentNozzle m_DocumentNozzle;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;

		private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTanksMapper;
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
		private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpsMapper;

		private readonly DispatcherEditableValue<string> m_FuelKindName =
			new DispatcherEditableValue<string>();

		private readonly DispatcherEditableValue<Color> m_FuelKindColor =
			new DispatcherEditableValue<Color>();

		public CounterFuelKindEditorViewModel(IDocumentNozzle DocumentNozzle,
			IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager,
			IFuelPumpsManager FuelPumpsManager)
		{
			Catel.Argument.IsNotNull("DocumentNozzle", DocumentNozzle);
			Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

			m_DocumentNozzle = DocumentNozzle;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelKindsManager = FuelKindsManager;
			m_FuelPumpsManager = FuelPumpsManager;

			Init();
		}

		private void Init()
		{
			if (m_DocumentNozzle == null) return;
			var pumpId = m_DocumentNozzle.FuelPumpId;

			// Only the pump mapper is created here. The tank and fuel kind mappers are built from
			// the callbacks further down the chain.
			m_FuelPumpsMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(
				pumpId, NullFuelPump.Instance, SetFuelPump, m_FuelPumpsManager);
			RegisterDisposable(m_FuelPumpsMapper);
		}

		/// <summary>
		/// The chain stops here, leaving the earlier name and colour in place, when the pump has no
		/// nozzles or none matches the document's nozzle number.
		/// </summary>
		private void SetFuelPump(IFuelPump FuelPump)
		{
			if (m_DocumentNozzle == null) return;
			if (FuelPump.Nozzles == null) return;
			if (FuelPump.Nozzles.Count == 0) return;

			var nozzle = FindItem(FuelPump.Nozzles, m_DocumentNozzle.NozzleNum);
			if (nozzle == null) return;

			if (m_FuelTanksMapper != null)
			{
				DestroyDisposable(m_FuelTanksMapper);
			}

			m_FuelTanksMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(
				nozzle.TankIdVal, NullFuelTank.Instance, SetTank, m_FuelTanksManager);
			RegisterDisposable(m_FuelTanksMapper);
		}

		private void SetTank(IFuelTank FuelTank)
		{
			if (m_FuelKindMapper != null)
			{
				DestroyDisposable(m_FuelKindMapper);
			}

			m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
				FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKindName, m_FuelKindsManager);
			RegisterDisposable(m_FuelKindMapper);
		}

		/// <summary>
		/// Both bound values are taken from the same fuel kind.
		/// </summary>
		private void SetFuelKindName(IFuelKind FuelKind)
		{
			m_FuelKindName.Value = FuelKind.ShortName;
			m_FuelKindColor.Value = FuelKind.Color;
		}

		/// <summary>
		/// Nozzles are matched by number only. FirstOrDefault returns null when no nozzle carries
		/// that number, and the first match wins if numbers repeat.
		/// </summary>
		private IFuelNozzle FindItem(IEnumerable<IFuelNozzle> Items, Num<CNozzle> Num)
		{
			return Items.FirstOrDefault(Item => Item.Num.Value == Num);
		}

		public IValue<string> FuelKindName
		{
			get { return m_FuelKindName; }
		}

		public IValue<Color> FuelKindColor
		{
			get { return m_FuelKindColor; }
		}
	}
}
