  /*
   * Group sort order; None is zero, so default(GroupsSortingType) is None.
   */
  namespace ObraLix.Screens.Pos
  {

      public enum GroupsSortingType { None = 0, GroupNum, GroupName }

      public interface ICardsGroupSortingInfo
      {
          GroupsSortingType SortingType { get; set; }
      }
  }
