namespace ObraLix.ViewModels.Pos.PumpParams
{
	using Catel;
	using Catel.Data;
	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;

	/// <summary>
	/// The nozzle view model.
	/// </summary>
	public class NozzleViewModel : GkViewModelBase
	{
		#region Constants and Fields

		/// <summary>
		/// The fuel nozzle property.
		/// </summary>
		public static readonly PropertyData FuelNozzleProperty = RegisterProperty("FuelNozzle", typeof(IFuelNozzle));

		/// <summary>
		/// The m_ fuel tanks manager.
		/// </summary>
		private readonly IFuelTanksManager m_FuelTanksManager;

		/// <summary>
		/// The m_ fuel tanks mapper.
		/// </summary>
		private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTanksMapper;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NozzleViewModel"/> class.
		/// </summary>
		/// <param name="Nozzle">
		/// The nozzle.
		/// </param>
		/// <param name="FuelTanksManager">
		/// The fuel tanks manager.
		/// </param>
		public NozzleViewModel(IFuelNozzle Nozzle, IFuelTanksManager FuelTanksManager)
		{
			Argument.IsNotNull("Nozzle", Nozzle);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

			FuelNozzle = Nozzle;
			m_FuelTanksManager = FuelTanksManager;

			m_FuelTanksMapper =
				new ManagerBasedItemMapper<IFuelTank, CFuelTank>(
					FuelNozzle.TankIdVal, 
					NullFuelTank.Instance, 
					SetTankNum, 
					m_FuelTanksManager);

			RegisterDisposable(m_FuelTanksMapper);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The fuel nozzle.
		/// </summary>
		[Model]
		public IFuelNozzle FuelNozzle
		{
			get
			{
				return GetValue<IFuelNozzle>(FuelNozzleProperty);
			}

			private set
			{
				SetValue(FuelNozzleProperty, value);
			}
		}

		/// <summary>
		/// Gets the TankNum.
		/// </summary>
		public IValue<Num<CFuelTank>> TankNum
		{
			get;
			private set;
		}

		/// <summary>
		/// The set tank num.
		/// </summary>
		/// <param name="FuelTank">
		/// The fuel tank.
		/// </param>
		private void SetTankNum(IFuelTank FuelTank)
		{
			TankNum = FuelTank.Num;
			RaisePropertyChanged("TankNum");
		}

		#endregion
	}
}
