  /*
   * Shared base for basket screens: the basket itself plus its new-basket state.
   */
  using ObraLix.Models.Pos.Sales;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IBasketScreenBase : IScreen
      {
          IBasket Basket { get; }
          INewBasketState NewBasketState { get;}

      }
  }
