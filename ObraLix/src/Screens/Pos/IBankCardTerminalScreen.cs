  /*
   * Screen contract carrying the one terminal that IPosScreens.BankCardTerminal receives.
   */
  using ObraLix.Models.Pos.BankCardTerminal;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IBankCardTerminalScreen : IScreen
      {
          IBankCardTerminal BankCardTerminal { get; }
      }
  }
