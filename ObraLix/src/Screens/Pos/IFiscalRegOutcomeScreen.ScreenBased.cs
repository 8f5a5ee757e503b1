  /*
   * Cash-out counterpart of the income screen, without the fund flag: the sum and comment are read
   * as values and changed through Set methods returning Result.
   */
  using CoreCli;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.Pos.FiscalReg;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IFiscalRegOutcomeScreen : IScreen
      {
          IFiscalReg FiscalReg { get; }
          ISum OutcomeSum { get; }
          IValue<string> OutcomeComment { get; }

          Result SetOutcomeSum(double? OutcomeSum);
          Result SetOutcomeComment(string OutcomeComment);
      }
  }
