namespace ObraLix.ViewModels.Pos.Pumps
{
	using Catel.Data;

	using ObraLix.Models.Pos.Fuel;

	/// <summary>
	/// The fuel nozzle counter data.
	/// </summary>
	public class FuelNozzleCounterData : ObservableObjectBase
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FuelNozzleCounterData"/> class.
		/// </summary>
		/// <param name="Nozzle">
		/// The nozzle.
		/// </param>
		public FuelNozzleCounterData(IFuelNozzle Nozzle)
		{
			this.Nozzle = Nozzle;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the nozzle.
		/// </summary>
		public IFuelNozzle Nozzle { get; set; }

		#endregion
	}
}
