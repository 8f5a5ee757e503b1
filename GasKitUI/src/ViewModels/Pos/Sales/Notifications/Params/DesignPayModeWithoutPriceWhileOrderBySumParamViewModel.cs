namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Values.common.Value;
  using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
  using System.Collections.ObjectModel;

  #endregion

  /// <summary>
  /// ViewModel диалога неверного режима оплаты для заказа по сумме без прайса
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPayModeWithoutPriceWhileOrderBySumParamViewModel
    : BaseParamsDesignViewModel {

    #region public fields

    /// <summary>
    /// Данные по заправляемому топливу продуктом
    /// </summary>
    public ObservableCollection<PurchaseFuelInfo> Purchases { get; private set; }

    /// <summary>
    /// Выбранный режим оплаты
    /// </summary>
    public IValue<string> OldPayModeName { get; private set; }
    
    /// <summary>
    /// Вариант оплаты по умолчанию
    /// </summary>
    public IValue<string> NewPayModeName { get; private set; }

    #endregion
  }
}
