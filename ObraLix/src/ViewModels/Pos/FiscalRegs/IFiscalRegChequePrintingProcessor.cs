#region using

using System;
using VelveTo.SalesManager.FiscalRegManager;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
  /// <summary>free cheques and corr cheques printing processing</summary>
  internal interface IFiscalRegChequePrintingProcessor : IDisposable
  {
    #region Properties

    /// <summary>true if the printing cheque is active</summary>
    IValue<bool> IsPrinting { get; }

    #endregion

    #region Events

    /// <summary>The printing result processing. Always calls in main thread</summary>
    event EventHandler<ChequePrintingResultEventArgs> ChequePrintingFinished;

    #endregion

    #region Methods

    /// <summary>free cheque printing</summary>
    /// <param name="SumData">Cheque sum</param>
    /// <param name="PayModeId">Id of payment method for selected purchases</param>
    /// <param name="TaxSectionNum">Number of tax section to use</param>
    /// <param name="TaxSystem">Type tax system. If NotSet that will be used TaxSystem of current shift.</param>
    /// <param name="SellItemType">Type of sold item.If NotSet that will be used SellItemType of current shift.</param>
    /// <param name="CardNumber">Card number, if selected. If null that will be used AnonymousCardNo.</param>
    /// <param name="PurchaseName">Name of purchase. If null then printed Operation.StandardNames.FreeCheque</param>
    /// <param name="Comment">Comment</param>
    /// <param name="BarCode">Bar-code of a product</param>
    /// <param name="IkpuCode">The product code</param>
    /// <param name="PackCode">The package code</param>
    /// <param name="OwnerCode">The manufacturer code</param>
    /// <param name="InnCode">The INN of the supplier</param>
    /// <returns>Result of the operation</returns>
    Result PrintFreeCheque(MeasureData<ISum> SumData, Id<CPayMode> PayModeId,
      Num<CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystem, TFnsSellItemTypes? SellItemType,
      string CardNumber, string PurchaseName, string Comment, 
      string BarCode, string IkpuCode, string PackCode, string OwnerCode, string InnCode);

    /// <summary>correction cheque printing</summary>
    /// <param name="PayTypeNum">Payment type number FrPayType</param>
    /// <param name="TaxSectionNum">Number of tax section to use</param>
    /// <param name="TaxSystem">Type tax system. If NotSet that will be used TaxSystem of current shift.</param>
    /// <param name="IsCorrIncome">Correction type. True - income False - outcome.</param>
    /// <param name="SumData">Cheque sum</param>
    /// <param name="CorrectionReason">Reason of cheque correction</param>
    /// <param name="IsByOrder">Correction is basing: byOrder (true) or byDoc (false)</param>
    /// <param name="OrderNumber">Order number correct corrBasingByOrder</param>
    /// <param name="OrderDate">Order date correct corrBasingByOrder</param>
    /// <returns>Result of the operation</returns>
    Result PrintCorrection105Cheque(Num<CFrPayType> PayTypeNum, Num<CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystem,
      bool IsCorrIncome, MeasureData<ISum> SumData, string CorrectionReason, bool IsByOrder, string OrderNumber,
      DateTime OrderDate);

    ///<summary>Corr. cheque 1.2 printing</summary>
    ///<param name="ChequeCorrection12Data">Данные для печати</param>
    Result PrintCorrection12Cheque(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data);

    #endregion
  }

  /// <summary>Operation states</summary>
  public enum OperationStates
  {
    /// <summary>Execuring</summary>
    Executing,

    /// <summary>Execution failed</summary>
    Failed
  }
}
