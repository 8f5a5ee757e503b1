namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using CoreCs.Collections;
  using CoreCs.Values.common.ValueEditor;
  using ObraLix.Models.Pos.LocalProcessing.Cards;
  using ObraLix.Models.Pos.LocalProcessing.CardGroups;
  using ObraLix.Models.Pos.Sales.Notifications.Params;

  #endregion

  /// <summary>
  /// ViewModel диалога с выбором карты для локальной обработки карт в Дизайне
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignLocalProcessingCardsChooseCardNumberParamViewModel
    : BaseParamsDesignViewModel {

    #region public properties

    /// <summary>
    /// Текст для фильтрации карт
    /// </summary>
    public IValueEditor<string> CardsFilter { get; private set; }

    /// <summary>
    /// Группы карт
    /// </summary>
    public IItemsCollectionView<ICardsGroup> CardGroups { get; private set; }

    /// <summary>
    /// Карты
    /// </summary>
    public IItemsCollectionView<ICard> Cards { get; private set; }

    #endregion
  }
}
