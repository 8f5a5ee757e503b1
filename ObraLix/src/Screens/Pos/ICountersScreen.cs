  /*
   * Counters screen contract: an observable pump collection, whose change events let bound views
   * refresh, plus the counter manager.
   */
  using ObraLix.Models.Pos.Fuel;
  using ObraLix.Models.Pos.FuelCounterDocument;
  using LibCsServices.ScreenNavigation;
  using System.Collections.ObjectModel;

  namespace ObraLix.Screens.Pos
  {
      public interface ICountersScreen : IScreen
      {
          ObservableCollection<IFuelPump> FuelPumps { get; }
          IFuelCounterManager FuelCounterManager { get; }
      }
  }
