/*
 * Shows the number of the pump a fuel nozzle belongs to. The constructor builds one mapper from
 * the nozzle's pump id, and its callback copies the pump's number into the bound value.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;

	public class CounterPumpNumViewModel : GkViewModelBase
	{
		private readonly IFuelNozzle m_FuelNozzle;
		private readonly IFuelPumpsManager m_FuelPumpManager;

		/// <summary>
		/// The mapper is registered as a disposable of this view model and is not rebuilt after
		/// construction.
		/// </summary>
		private ManagerBasedItemMapper<IFuelPump, CPump> m_FuelPumpsMapper;

		private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum =
			new DispatcherEditableValue<Num<CPump>>();

		public CounterPumpNumViewModel(IFuelNozzle FuelNozzle, IFuelPumpsManager FuelPumpsManager)
		{
			Catel.Argument.IsNotNull("FuelNozzle", FuelNozzle);
			Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

			m_FuelNozzle = FuelNozzle;
			m_FuelPumpManager = FuelPumpsManager;

			Init();
		}

		private void Init()
		{
			if (m_FuelNozzle == null) return;
			var pumpId = m_FuelNozzle.PumpId;

			m_FuelPumpsMapper = new ManagerBasedItemMapper<IFuelPump, CPump>(
				pumpId, NullFuelPump.Instance, SetPumpNum, m_FuelPumpManager);
			RegisterDisposable(m_FuelPumpsMapper);
		}

		private void SetPumpNum(IFuelPump FuelPump)
		{
			// A pump without a number leaves PumpNum unchanged.
			if (FuelPump.Num == null) return;

			m_PumpNum.Value = FuelPump.Num.Value;
		}

		public IValue<Num<CPump>> PumpNum
		{
			get { return m_PumpNum; }
		}
	}
}
