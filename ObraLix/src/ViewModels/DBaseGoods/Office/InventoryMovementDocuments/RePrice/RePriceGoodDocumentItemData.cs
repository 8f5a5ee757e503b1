namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice
{
  using CoreCli.Log;

  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
  using ObraLix.ViewModels.Helpers;
  using ObraLix.ViewModels.Helpers.impl;

  /// <summary>данные о позиции документа о переоценке товара</summary>
  public class RePriceGoodDocumentItemData :
    GoodDocumentItemData<IRePriceGoodDocumentItem>
  {
    #region конструктор

    /// <summary>конструктор</summary>
    /// <param name="Item">позиция документа о переоценке товара</param>
    /// <param name="GoodsList">список товаров</param>
    /// <param name="Log">лог</param>
    public RePriceGoodDocumentItemData
    (
      IRePriceGoodDocumentItem Item,
      IGoodsList GoodsList,
      ILog Log
    )
      : base( Item, GoodsList, Log )
    {
      //--- помещаем редактор в помощник
      IValidationResultsHelper Helper
        = new ValidationResultsHelper( Log, GoodDocumentItem.NewRetailPrice );
      
      NewPriceValidationHelper = Helper;

      RegisterDisposable( Helper );
    }
    #endregion

    #region свойства

    /// <summary>Возвращает помощник валидации новой цены</summary>
    public IValidationResultsHelper NewPriceValidationHelper
    { get; private set; }

    #endregion
  }
}
