  /*
   * Screen contract holding the cards document and the parsed card list passed to
   * IPosScreens.CardsImportErrors, both read-only here.
   */
  using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
  using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
  using LibCsServices.ScreenNavigation;
  using System.Collections.Generic;

  namespace ObraLix.Screens.Pos
  {
      public interface ICardsImportErrorsScreen : IScreen
      {
          ICardsDocument CardsDocument { get; }
          IList<CardData> ParsingResult { get; }
      }
  }
