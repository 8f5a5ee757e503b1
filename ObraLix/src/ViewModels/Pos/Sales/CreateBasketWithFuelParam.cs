/*
 * Pairs a fuel pump with a nozzle as one value, set by the constructor and read-only outside the
 * struct.
 */
using ObraLix.Models.Pos.Fuel;


namespace ObraLix.ViewModels.Pos.Sales {
	internal struct CreateBasketWithFuelParam {
		/// <summary>
		/// Calling this() zero-initializes the struct first, so its auto-properties can be assigned
		/// here.
		/// </summary>
		public CreateBasketWithFuelParam(IFuelPump FuelPump, IFuelNozzle TakenFuelNozzle) : this() {
			this.FuelPump = FuelPump;
			this.TakenFuelNozzle = TakenFuelNozzle;
		}

		public IFuelPump FuelPump { get; private set; }
		public IFuelNozzle TakenFuelNozzle { get; private set; }
	}
}
