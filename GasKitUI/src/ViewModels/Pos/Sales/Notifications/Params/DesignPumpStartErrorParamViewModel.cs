namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;

  #endregion

  /// <summary>
  /// ViewModel диалога о неудачном старте ТРК
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPumpStartErrorParamViewModel
    : BaseParamsDesignViewModel {

    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignPumpStartErrorParamViewModel() {
      
    }
    #endregion

    #region public properties

    /// <summary>
    /// Результат старта ТРК, пригодный для понимания оператором
    /// </summary>
    public IValue<Result?> StartResult { get; private set; }

    /// <summary>
    /// Id насоса
    /// </summary>
    public IValue<Id<CPump>> PumpId { get; private set; }

    #endregion
  }
}
