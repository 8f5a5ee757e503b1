namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using Catel.MVVM;
  using CoreCli;
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager.BasketManager;
  using GasKitUI.ViewModels.Helpers;
  using ObraLix.Models.Pos.Sales.Notifications.Params;
  using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
  using System.Collections.ObjectModel;

  #endregion

  /// <summary>
  /// ViewModel диалога с результатом расчета по бонусной карте в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignSolroZoCardsPurchasesOperationResultParamViewModel
    : BaseParamsDesignViewModel {

    #region public functions

    /// <summary>
    /// Конструктор.
    /// </summary>
    public DesignSolroZoCardsPurchasesOperationResultParamViewModel() {
      CardNumber = new DummyValue<string>("123456");
      CardType = new DummyValue<TSolroZoCardsTypes?>(TSolroZoCardsTypes.BONUS);
      ReplyText = new DummyValue<string>("Ответ");
      Result = new DummyValue<Result?>((Result)ResCode.S_PUMP_PRESET_ABSENT);
    }

    #endregion

    #region public properties

    /// <summary>
    /// Тип карты
    /// </summary>
    public IValue<TSolroZoCardsTypes?> CardType { get; private set; }

    /// <summary>
    /// Номер карты
    /// </summary>
    public IValue<string> CardNumber { get; private set; }

    /// <summary>
    /// Ответ сервера
    /// </summary>
    public IValue<string> ReplyText { get; private set; }

    /// <summary>
    /// Результат проверки
    /// </summary>
    public IValue<Result?> Result { get; private set; }

    /// <summary>
    /// Тип операции по карте
    /// </summary>
    public IValue<PurchaseOperationKind?> Kind { get; private set; }

    /// <summary>
    /// Кол-во приобретенного/начисленного у кассы
    /// </summary>
    public ObservableCollection<PurchaseInfo> Purchases { get; private set; }

    #endregion
  }
}
