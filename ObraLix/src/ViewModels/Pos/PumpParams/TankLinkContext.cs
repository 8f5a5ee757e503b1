namespace ObraLix.ViewModels.Pos.PumpParams
{
	using System;

	using CoreCli;
	using CoreCli.Log;

	using CoreCs.BaseTypes;
	using CoreCs.Events;
	using CoreCs.Events.impl;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using ObraLix.Models.Pos.Fuel;

	/// <summary>
	/// The tank link context.
	/// </summary>
	public class TankLinkContext : ObservableObjectBase
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TankLinkContext"/> class.
		/// </summary>
		/// <param name="FuelNozzle">
		/// The fuel nozzle.
		/// </param>
		/// <param name="FuelTank">
		/// The fuel tank.
		/// </param>
		/// <param name="ValueEditorFactory">
		/// The value editor factory.
		/// </param>
		/// <param name="Log">
		/// The log.
		/// </param>
		public TankLinkContext(
			IFuelNozzle FuelNozzle, 
			IFuelTank FuelTank, 
			IValueEditorFactory ValueEditorFactory, 
			ILog Log)
		{
			var fuelTank = FuelTank as IIdentifiable<CFuelTank>;
			this.FuelNozzle = FuelNozzle;
			this.FuelTank = FuelTank;
			m_FuelTankId = fuelTank.Id;

			UpdateIsLinked();
			RegisterDisposable(
				m_TankLinkChangedListener = 
				new EventsListener(
					null, 
					Depends().On(FuelNozzle.TankIdVal)));

			m_TankLinkChangedListener.EventRaised += TankLinkChangedListenerOnEventRaised;
			IsLinked = ValueEditorFactory.Create(
				m_IsLinked, 
				(B) => B == false ? Result.OK : FuelNozzle.SetCurrentLink(m_FuelTankId), 
				"ChangeNozzleTankLink").Async().Build();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The fuel nozzle.
		/// </summary>
		public IFuelNozzle FuelNozzle { get; set; }

		/// <summary>
		/// The fuel tank.
		/// </summary>
		public IFuelTank FuelTank { get; set; }

		/// <summary>
		/// Gets the IsLinked.
		/// </summary>
		public IValueEditor<bool> IsLinked { get; private set; }

		#endregion

		#region Methods

		/// <summary>
		/// The tank link changed listener on event raised.
		/// </summary>
		/// <param name="Sender">
		/// The sender.
		/// </param>
		/// <param name="Args">
		/// The args.
		/// </param>
		private void TankLinkChangedListenerOnEventRaised(object Sender, EventArgs Args)
		{
			UpdateIsLinked();
		}

		/// <summary>
		/// The update is linked.
		/// </summary>
		private void UpdateIsLinked()
		{
			m_IsLinked.Value = FuelNozzle.TankIdVal.Value == FuelTank.Id;
		}

		#endregion

		#region Fields

		/// <summary>
		/// The m_ tank link changed listener.
		/// </summary>
		private readonly IEventsListener m_TankLinkChangedListener;

		/// <summary>
		/// The m_ fuel tank id.
		/// </summary>
		private readonly Id<CFuelTank> m_FuelTankId;

		/// <summary>
		/// The m_ is linked.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_IsLinked = new DispatcherEditableValue<bool>();

		#endregion
	}
}
