  /*
   * Navigation contract with Modal and Window selectors for requesting screens, observable mode
   * and current screens, and Up, Back and HideModal steps that each report a Result; it is
   * IDisposable.
   */
  using CoreCs.Values.common.Value;
  using CoreCli;
  using System;

  namespace ObraLix.Screens.Navigation
  {
      public interface IGasKitNavigation : IDisposable
      {
          IScreenSelector Modal { get; }
          IScreenSelector Window { get; }

          IValue<GasKitNavigationMode> CurrentMode { get; }
          IValue<LibCsServices.ScreenNavigation.IScreen> CurrentModalScreen { get; }
          IValue<LibCsServices.ScreenNavigation.IScreen> CurrentScreen { get; }
          Result Up();
          Result Back();
          Result HideModal();
          void ClearHistory();
      }
  }
