  /*
   * Cash results screen contract: the fiscal register manager and the currently selected register.
   */
  using ObraLix.Models.Pos.FiscalReg;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface ICashResultsScreen : IScreen
      {
          IFiscalRegManager FiscalRegManager { get; }
          IFiscalReg SelectedFiscalReg { get; }
      }
  }
