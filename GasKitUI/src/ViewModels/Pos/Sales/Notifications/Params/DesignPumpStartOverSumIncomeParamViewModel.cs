namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;

  #endregion

  /// <summary>
  /// ViewModel диалога о превышении суммы продаж колонкой диапазона, заданного режимом оплаты
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPumpStartOverSumIncomeParamViewModel
    : BaseParamsDesignViewModel {

    #region public properties

    /// <summary>
    /// Id текущей продажи на колонке
    /// </summary>
    public IValue<Id<CPurchase>> PurchaseId { get; private set; }

    #endregion
  }
}
