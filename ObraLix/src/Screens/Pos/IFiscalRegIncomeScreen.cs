  /*
   * Cash-in form for one fiscal register: the sum, comment and subsidiary-fund flag are read as
   * values and written through Set methods returning Result.
   */
  using CoreCli;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.Pos.FiscalReg;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IFiscalRegIncomeScreen : IScreen
      {
          IFiscalReg FiscalReg { get; }
          ISum IncomeSum { get; }
          IValue<string> IncomeComment { get; }
          IValue<bool> IsSubsidiaryFund { get; }

          /// <summary>
          /// Takes a double?, so null is accepted even though the sum is read as ISum.
          /// </summary>
          Result SetIncomeSum(double? IncomeSum);
          Result SetIncomeComment(string IncomeComment);
          Result SetIsSubsidiaryFund(bool IsSubsidiaryFund);
      }
  }
