  /*
   * Basket screen with four task properties, one for each task type that the IPosScreens Basket
   * and NewBasket overloads accept.
   */
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IBasketScreen : IBasketScreenBase
      {
          ICreateFuelPurchaseTask CreateFuelPurchaseTask { get; }
          IOpenFuelSelectorTask OpenFuelSelectorTask { get; }
          IOpenGoodsSelectorTask OpenGoodsSelectorTask { get; }
          ISelectFuelPurchaseByPumpTask SelectFuelPurchaseByPumpTask { get; }
          


      }
  }
