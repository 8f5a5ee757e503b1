  /*
   * Screen contract for one cards group document, with a sorting setting whose SortingType is
   * read-write.
   */
  using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface ICardsGroupDocumentScreen : IScreen
      {
          ICardsGroupDocument CardsGroupDocument { get; }
          ICardsGroupSortingInfo CardsGroupSortingInfo { get; }
      }
  }
