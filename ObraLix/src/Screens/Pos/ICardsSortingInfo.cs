  /*
   * Card sort order; None is zero, so default(CardsSortingType) is None.
   */
  namespace ObraLix.Screens.Pos
  {
      public enum CardsSortingType { None = 0, CardNum, GroupName }

      public interface ICardsSortingInfo
      {
          CardsSortingType SortingType { get; set; }
      }
  }
