namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using Catel.MVVM;
  using CoreCli;
  using CoreCs.Values.common.Value;
  using GasKitUI.ViewModels.Helpers;
  using ObraLix.Models.Pos.Sales.Notifications.Params;
  using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
  using CoreCs.Units.common.v2;
  using System.Collections.ObjectModel;

  #endregion

  /// <summary>
  /// ViewModel диалога с результатом проверки карт перед их авторизацией на колонке в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignLocalProcessingCardsActivationResultParamViewModel
    : BaseParamsDesignViewModel {

    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignLocalProcessingCardsActivationResultParamViewModel() {
      CardNumber = new DummyValue<string>("123456");
      Result = new DummyValue<Result?>((Result)ResCode.S_PUMP_PRESET_ABSENT);
      TotalSumLimit = new DummyMeasurable(30, Measures.Amount);
    }

    #endregion

    #region public properties

    /// <summary>
    /// Свойства на РК
    /// </summary>
    public ObservableCollection<FuelLimitInfo> FuelInfo { get; private set; }

    /// <summary>
    /// Номер карты
    /// </summary>
    public IValue<string> CardNumber { get; private set; }

    /// <summary>
    /// Результат активации карты
    /// </summary>
    public IValue<Result?> Result { get; private set; }

    /// <summary>
    /// Суммарное значение общего остатка по карте
    /// </summary>
    public IMeasurable TotalSumLimit { get; private set; }

    /// <summary>
    /// Виды топлива с ограничениями по суммам, выпадающие в конфликт с топливами колонки
    /// </summary>
    public ObservableCollection<FuelkindInfo> ConflictFuelKinds { get; private set; }

    #endregion
  }
}
