namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Values.common.Value;
  using CoreCs.Units.common.v2.concrete;

  #endregion

  /// <summary>
  /// ViewModel диалога об автоматическом перезапуске насоса
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPumpReStartWhenFullTParamViewModel
    : BaseParamsDesignViewModel {

    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignPumpReStartWhenFullTParamViewModel() {

    }

    #endregion

    #region public properties

    /// <summary>
    /// Текущее отображаемое значение объема
    /// </summary>
    public IVolume DisplayCurrentQuantity { get; private set; }

    /// <summary>
    /// Является ли режим работы ТРК заправкой по объему
    /// </summary>
    public IValue<bool> IsFuelUserInputByVolume { get; private set; }

    /// <summary>
    /// Является ли режим работы ТРК заправкой по сумме
    /// </summary>
    public IValue<bool> IsFuelUserInputBySum { get; private set; }

    /// <summary>
    /// Заказанная сумма
    /// </summary>
    public ISum DisplayExpectedOrderSumMoney { get; private set; }

    /// <summary>
    /// Заказанное количество топлива
    /// </summary>
    public IVolume DisplayExpectedOrderVolume { get; private set; }

    #endregion
  }
}
