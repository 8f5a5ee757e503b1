  /*
   * Groups the POS and configuration screen sets behind one selector.
   */
  namespace ObraLix.Screens.Navigation
  {
      public interface IScreenSelector
      {
          IPosScreens Pos { get; }
          IConfigurationScreens Cfg { get; }
      }
  }
