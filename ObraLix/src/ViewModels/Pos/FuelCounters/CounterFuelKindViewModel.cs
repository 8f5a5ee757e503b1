/*
 * Shows the fuel kind name and colour of one fuel nozzle. The constructor starts a tank mapper
 * from the nozzle's tank id. Its callback starts a fuel kind mapper from the tank's fuel kind id,
 * and that mapper's callback stores the kind's short name and colour in the two bound values.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using System.Windows.Media;

	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;

	public class CounterFuelKindViewModel : GkViewModelBase
	{
		private readonly IFuelNozzle m_FuelNozzle;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;

		private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTanksMapper;
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

		private readonly DispatcherEditableValue<string> m_FuelKindName =
			new DispatcherEditableValue<string>();

		private readonly DispatcherEditableValue<Color> m_FuelKindColor =
			new DispatcherEditableValue<Color>();

		public CounterFuelKindViewModel(IFuelNozzle FuelNozzle, IFuelTanksManager FuelTanksManager,
			IFuelKindsManager FuelKindsManager)
		{
			Catel.Argument.IsNotNull("FuelNozzle", FuelNozzle);
			Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_FuelNozzle = FuelNozzle;
			m_FuelTanksManager = FuelTanksManager;
			m_FuelKindsManager = FuelKindsManager;

			Init();
		}

		private void Init()
		{
			if (m_FuelNozzle == null) return;
			// With no tank id, no mapper is created and both bound values are never written.
			if (m_FuelNozzle.TankIdVal == null) return;

			m_FuelTanksMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(
				m_FuelNozzle.TankIdVal, NullFuelTank.Instance, SetTankNum, m_FuelTanksManager);
			RegisterDisposable(m_FuelTanksMapper);
		}

		private void SetTankNum(IFuelTank FuelTank)
		{
			// A tank without a fuel kind id keeps the current fuel kind mapper and values.
			// Otherwise the old mapper goes to DestroyDisposable before the new one is registered.
			if (FuelTank.FuelKindId == null) return;

			if (m_FuelKindMapper != null) DestroyDisposable(m_FuelKindMapper);

			m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
				FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKindName, m_FuelKindsManager);
			RegisterDisposable(m_FuelKindMapper);
		}

		private void SetFuelKindName(IFuelKind FuelKind)
		{
			m_FuelKindName.Value = FuelKind.ShortName;
			m_FuelKindColor.Value = FuelKind.Color;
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
