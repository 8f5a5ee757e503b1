  /*
   * Terminal list screen contract exposing the terminal manager and a current terminal, which
   * SetCurrent replaces.
   */
  using ObraLix.Models.Pos.BankCardTerminal;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IBankCardTerminalsScreen : IScreen
      {
          IBankCardTerminalManager BankCardTerminalManager { get; }
          IBankCardTerminal Current { get; }

          void SetCurrent(IBankCardTerminal NewCurrent);

      }
  }
