namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Collections;
  using ObraLix.Models.Pos.PayMode;

  #endregion

  /// <summary>
  /// ViewModel диалога множественного выбора вариантов оплаты в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignPayModesMultiSelectParamViewModel
    : BaseParamsDesignViewModel {

    #region public properties

    /// <summary>
    /// Режимы оплаты для множества выбора
    /// </summary>
    public IItemsCollectionView<IPayMode> PayModes { get; private set; }

    #endregion
  }
}
