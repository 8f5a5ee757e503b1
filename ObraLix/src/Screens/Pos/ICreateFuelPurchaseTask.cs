  /*
   * Screen task naming the pump and nozzle for a new fuel purchase, accepted by one NewBasket
   * overload.
   */
  using ObraLix.Models.Pos.Fuel;
  using ObraLix.Models.Pos.Sales;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface ICreateFuelPurchaseTask : IScreenTask
      {
          IFuelPump FuelPump { get; }
          IFuelNozzle FuelNozzle { get; }
      }
  }
