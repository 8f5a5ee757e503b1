  /*
   * Builds an IGasKitNavigation over a supplied screen navigation service; the result is
   * IDisposable.
   */
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Navigation.factories
  {
      public interface IGasKitNavigationFactory
      {
          IGasKitNavigation CreateGasKitNavigation(IScreenNavigationService ScreenNavigationService);
      }
  }
