  /*
   * Free cheque form for one fiscal register: each field is read through a read-only IValue or
   * ISum and changed only through its Set method, which returns a Result.
   */
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager.FiscalRegManager;
  using ObraLix.Models.Pos.FiscalReg;
  using LibCsServices.ScreenNavigation;

  namespace ObraLix.Screens.Pos
  {
      public interface IFiscalRegFreeChequeScreen : IScreen
      {
          IFiscalReg FiscalReg { get; }
          IValue<string> CardNumber { get; }
          IValue<string> PurchaseName { get; }
          /// <summary>
          /// Read as ISum but written through SetChequeSum as a double?, so the setter also accepts
          /// null.
          /// </summary>
          ISum ChequeSum { get; }
          IValue<string> ChequeComment { get; }
          IValue<string> BarCode { get; }
          IValue<string> IkpuCode { get; }
          IValue<string> PackCode { get; }
          IValue<string> OwnerCode { get; }
          IValue<string> InnCode { get; }
          /// <summary>
          /// Pay mode, pay type and tax section use distinct generic Id and Num types, so one
          /// cannot be passed where another is expected.
          /// </summary>
          IValue<Id<CPayMode>> PayModeId { get; }
          IValue<Num<CFrPayType>> PayTypeNum { get; }
          IValue<Num<CFrTaxSection>> TaxSectionNum { get; }
          /// <summary>
          /// Both enums are nullable, allowing no selection.
          /// </summary>
          IValue<TTaxSystem?> TaxSystem { get; }
          IValue<TFnsSellItemTypes?> SellItemType { get; }

          Result SetCardNumber(string CardNumber);
          Result SetPurchaseName(string PurchaseName);
          Result SetChequeSum(double? ChequeSum);
          Result SetChequeComment(string ChequeComment);
          Result SetPayModeId(Id<CPayMode> PayModeId);
          Result SetPayTypeNum(Num<CFrPayType> PayTypeNum);
          Result SetTaxSectionNum(Num<CFrTaxSection> TaxSectionNum);
          Result SetTaxSystem(TTaxSystem? TaxSystem);
          /// <summary>
          /// Its parameter is named TaxSystem, so a named call reads SetSellItemType(TaxSystem: x).
          /// </summary>
          Result SetSellItemType(TFnsSellItemTypes? TaxSystem);
          Result SetBarCode(string BarCode);
          Result SetIkpuCode(string IkpuCode);
          Result SetPackCode(string PackCode);
          Result SetOwnerCode(string OwnerCode);
          Result SetInnCode(string InnCode);
      }
  }
