/*
 * Shows the details of one fuel nozzle: its number, the number of its pump, the short name of the
 * fuel in its tank, its live counter values, and whether the user may see pump counters. Pump
 * number and fuel name are found through chains of item mappers. The pump id yields the pump. The
 * tank id yields the tank, whose fuel kind id in turn yields the fuel kind. Both chains are
 * rebuilt on every nozzle PropertyChanged. The permission flag follows the permissions manager's
 * ValueChanged event, and OnClosed removes both handlers.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using System;
	using System.ComponentModel;

	using Catel.MVVM;

	using CoreCli.Log;

	using CoreCs.BaseTypes;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.UserPermissions;
	using ObraLix.ViewModels.Pos.Pumps;

	public class CounterDetailsViewModel : GkViewModelBase
	{
		private readonly FuelNozzleCounterData m_FuelNozzle;
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IFuelPumpsManager m_FuelPumpManager;
		private readonly IUserPermissionsManager m_UserPermissionsManager;

		/// <summary>
		/// Each mapper is replaced rather than reused when a lookup runs again. Any previous mapper
		/// is passed to DestroyDisposable before the field is overwritten.
		/// </summary>
		private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpsMapper;
		private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTanksMapper;
		private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

		private readonly ILog m_Log;

		private readonly DispatcherEditableValue<Num<CPump>> m_SelectedPumpNum =
			new DispatcherEditableValue<Num<CPump>>();

		private readonly DispatcherEditableValue<string> m_FuelKindName =
			new DispatcherEditableValue<string>();

		private readonly DispatcherEditableValue<bool?> m_CanUserViewPumpCounters =
			new DispatcherEditableValue<bool?>();

		public CounterDetailsViewModel(FuelNozzleCounterData FuelNozzle, IFuelPumpsManager FuelPumpsManager,
			IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager,
			IUserPermissionsManager UserPermissionsManager, ILog Log)
		{
			Catel.Argument.IsNotNull("Log", Log);
			// The trace region needs m_Log, so Log is checked outside the region and the other
			// arguments inside it.
			m_Log = CreateLog(Log);

			using (m_Log.TraceRegion("ctor"))
			{
				Catel.Argument.IsNotNull("FuelNozzle", FuelNozzle);
				Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
				Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
				Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
				Catel.Argument.IsNotNull("UserPermissionsManager", UserPermissionsManager);
				
				m_FuelNozzle = FuelNozzle;
				m_FuelPumpManager = FuelPumpsManager;
				m_FuelTanksManager = FuelTanksManager;
				m_FuelKindsManager = FuelKindsManager;
				m_UserPermissionsManager = UserPermissionsManager;

				RegisterDisposable(m_FuelNozzle);

				// Init must run after the fields above are assigned, because Update reads
				// m_FuelNozzle and the managers.
				Init();
				InitCanUserViewPumpCounters();
			}
			
		}

		private void Init()
		{
			if (m_FuelNozzle == null) return;
			// Any nozzle property change triggers a full Update, not only changes to the pump or
			// tank id.
			m_FuelNozzle.Nozzle.PropertyChanged += OnIsFuelNozzleChanged;

			Update();
		}

		protected override void OnClosed(bool? Result)
		{
			if (m_FuelNozzle != null)
			{
				// These removals mirror the subscriptions in Init and InitCanUserViewPumpCounters,
				// so neither source keeps calling into a closed view model.
				m_FuelNozzle.Nozzle.PropertyChanged -= OnIsFuelNozzleChanged;
			}

			if (m_UserPermissionsManager.CanUserViewPumpCounters != null)
			{
				m_UserPermissionsManager.CanUserViewPumpCounters.ValueChanged -= OnIsCanUserViewPumpCountersChanged;
			}

			base.OnClosed(Result);
		}

		private void OnIsFuelNozzleChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
		{
			Update();
		}

		private void Update()
		{
			UpdatePumpNum();
			UpdateFuelKindName();
		}

		private void UpdatePumpNum()
		{
			if (m_FuelNozzle == null) return;

			// The pump id is read fresh on each call, so a nozzle moved to another pump gets a
			// mapper for the new id.
			var pumpId = m_FuelNozzle.Nozzle.PumpId;

			if (m_FuelPumpsMapper != null) DestroyDisposable(m_FuelPumpsMapper);

			m_FuelPumpsMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(
				pumpId, NullFuelPump.Instance, SetPumpNum, m_FuelPumpManager);
			RegisterDisposable(m_FuelPumpsMapper);
		}

		/// <summary>
		/// A pump with no number leaves the previously shown number in place.
		/// </summary>
		private void SetPumpNum(IFuelPump FuelPump)
		{
			if (FuelPump.Num == null) return;

			m_SelectedPumpNum.Value = FuelPump.Num.Value;
		}

		private void UpdateFuelKindName()
		{
			// Without a tank id, the existing tank and fuel kind mappers stay in place, so the
			// last known fuel name remains shown.
			if (m_FuelNozzle.Nozzle.TankIdVal == null) return;

			if (m_FuelTanksMapper != null) DestroyDisposable(m_FuelTanksMapper);

			m_FuelTanksMapper = new ManagerBasedItemMapper<IFuelTank, CFuelTank>(
				m_FuelNozzle.Nozzle.TankIdVal, NullFuelTank.Instance, SetTankNum, m_FuelTanksManager);
			RegisterDisposable(m_FuelTanksMapper);
		}

		/// <summary>
		/// This is the tank mapper's callback. It starts the last link of the chain by mapping the
		/// tank's fuel kind id to a fuel kind, whose short name SetFuelKindName stores.
		/// </summary>
		private void SetTankNum(IFuelTank FuelTank)
		{
			if (FuelTank.FuelKindId == null) return;

			if (m_FuelKindMapper != null) DestroyDisposable(m_FuelKindMapper);

			m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
				FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKindName, m_FuelKindsManager);
			RegisterDisposable(m_FuelKindMapper);
		}

		private void SetFuelKindName(IFuelKind FuelKind)
		{
			m_FuelKindName.Value = FuelKind.ShortName;
		}

		private void InitCanUserViewPumpCounters()
		{
			// Without a permission value, no handler is attached and the flag is never written.
			if (m_UserPermissionsManager.CanUserViewPumpCounters == null) return;

			m_UserPermissionsManager.CanUserViewPumpCounters.ValueChanged += OnIsCanUserViewPumpCountersChanged;
			m_CanUserViewPumpCounters.Value = false;
			UpdateCanUserViewPumpCounters();
		}

		private void OnIsCanUserViewPumpCountersChanged(object Sender, EventArgs E)
		{
			UpdateCanUserViewPumpCounters();
		}

		private void UpdateCanUserViewPumpCounters()
		{
			if (m_UserPermissionsManager.CanUserViewPumpCounters == null) return;

			// The permission is read as a Result, with ResCode.Unknown handed to GetVal. That
			// Result is then cast to bool for the bound flag.
			var canUserViewPumpCounters =
				m_UserPermissionsManager.CanUserViewPumpCounters.GetVal((CoreCli.Result)CoreCli.ResCode.Unknown);

			m_CanUserViewPumpCounters.Value = (bool)canUserViewPumpCounters;

			m_Log.Info("CanUserViewPumpCounters Result: {0}", canUserViewPumpCounters);
			m_Log.Info("CanUserViewPumpCounters: {0}", CanUserViewPumpCounters.GetVal());
		}

		public IValue<Num<CNozzle>> NozzleNum
		{
			get { return m_FuelNozzle.Nozzle.Num; }
		}

		public IValue<Num<CPump>> SelectedPumpNum
		{
			get { return m_SelectedPumpNum; }
		}

		public IValue<string> SelectedFuelKindName
		{
			get { return m_FuelKindName; }
		}

		public IValue<bool?> CanUserViewPumpCounters
		{
			get { return m_CanUserViewPumpCounters; }
		}

		/// <summary>
		/// Counter values are read from the nozzle's ActualCounter on each access, not through
		/// mappers.
		/// </summary>
		public ICounter SelectedPumpValue
		{
			get { return m_FuelNozzle.Nozzle.ActualCounter.PumpValue; }
		}

		public ICounter SelectedDelta
		{
			get { return m_FuelNozzle.Nozzle.ActualCounter.Delta; }
		}

		public ICounter SelectedCounterValue
		{
			get { return m_FuelNozzle.Nozzle.ActualCounter.CounterValue; }
		}
	}
}
