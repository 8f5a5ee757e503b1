  /*
   * Screen contract for one cards document, with its mutable sorting setting exposed alongside it.
   */
  using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface ICardsDocumentScreen : IScreen
      {
          ICardsDocument CardsDocument { get; }
          ICardsSortingInfo CardsSortingInfo { get; }
      }
  }
