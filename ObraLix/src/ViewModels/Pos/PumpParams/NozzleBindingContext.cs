namespace ObraLix.ViewModels.Pos.PumpParams
{
	using System.Collections.ObjectModel;

	using Catel;
	using Catel.Data;

	using CoreCs.BaseTypes;
	using CoreCs.Collections.impl;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCli.Log;

	/// <summary>
	/// The nozzle binding context.
	/// </summary>
	public class NozzleBindingContext : ObservableObjectBase
	{
		#region Fields

		/// <summary>
		/// The m_ linked tank context list.
		/// </summary>
		private readonly ObservableCollectionMapper<TankLinkContext, IFuelTank> m_LinkedTankContextList;

		/// <summary>
		/// The m_ linked tanks.
		/// </summary>
		private readonly ObservableCollectionMapper<IFuelTank, Id<CFuelTank>> m_LinkedTanks;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NozzleBindingContext"/> class.
		/// </summary>
		/// <param name="FuelNozzle">
		/// The fuel nozzle.
		/// </param>
		/// <param name="TanksManager">
		/// The tanks manager.
		/// </param>
		/// <param name="ValueEditorFactory">
		/// The value editor factory.
		/// </param>
		/// <param name="Log">
		/// The log.
		/// </param>
		public NozzleBindingContext(
			IFuelNozzle FuelNozzle, 
			IFuelTanksManager TanksManager, 
			IValueEditorFactory ValueEditorFactory, 
			ILog Log)
		{
			Argument.IsNotNull("FuelNozzle", FuelNozzle);
			this.FuelNozzle = FuelNozzle;

			RegisterDisposable(
				m_LinkedTanks = new ObservableCollectionMapper<IFuelTank, Id<CFuelTank>>(
					FuelNozzle.LinkedTanks, 
					Id => TanksManager.FindItem(Id) ?? NullFuelTank.Instance));

			RegisterDisposable(
				m_LinkedTankContextList = new ObservableCollectionMapper<TankLinkContext, IFuelTank>(
					m_LinkedTanks, 
					O =>
						{
							var tankLinkContext = new TankLinkContext(FuelNozzle, O, ValueEditorFactory, Log);
							RegisterDisposable(tankLinkContext);
							return tankLinkContext;
						}));
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the pump num.
		/// </summary>
		public IValue<Num<CPump>> PumpNum
		{
			get
			{
				return FuelNozzle.PumpNum;
			}
		}

		/// <summary>
		/// The fuel nozzle.
		/// </summary>
		public IFuelNozzle FuelNozzle { get; private set; }

		/// <summary>
		/// Gets the LinkedTanks.
		/// </summary>
		public ObservableCollection<TankLinkContext> LinkedTanks
		{
			get
			{
				return m_LinkedTankContextList;
			}
		}

		#endregion
	}
}
