  /*
   * Editor screen contract exposing the fuel counter document that IPosScreens.CountersEditor
   * receives.
   */
  using ObraLix.Models.Pos.FuelCounterDocument;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface ICountersEditorScreen : IScreen
      {
          IFuelCounterDocument FuelCounterDocument { get; }
      }
  }
