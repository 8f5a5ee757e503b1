namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCli;
  using CoreCs.Values.common.Value;

  #endregion

  /// <summary>
  /// ViewModel диалога об ошибке при выполнении попытки персмены режима оплаты
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignSelectedPayModeFailedParamViewModel {

    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignSelectedPayModeFailedParamViewModel() {

    }

    #endregion

    #region public properties

    /// <summary>
    /// Наименование режима оплаты, не давший согласие
    /// </summary>
    public IValue<string> PayModeName { get; private set; }

    /// <summary>
    /// Причина отказа
    /// </summary>
    public IValue<Result?> FailReason { get; private set; }

    #endregion
  }
}
