using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl
{
  /// <summary>
  /// Позиция документа поступления.
  /// </summary>
  internal class SupplyGoodDocumentItem : GoodDocumentItem<IGkIncomeDocument, IGkIncomeDocumentItem>, ISupplyGoodDocumentItem
  {
    /// <summary>
    /// Количество.
    /// </summary>
    private readonly Quantity m_Amount = new Quantity();

    /// <summary>
    /// Розничная цена.
    /// </summary>
    private readonly Price m_RetailPrice = new Price();

    /// <summary>
    /// Поставщичья цена.
    /// </summary>
    private readonly Price m_SupplyPrice = new Price();

    /// <summary>
    /// Розничная сумма.
    /// </summary>
    private readonly Sum m_RetailSum = new Sum();

    /// <summary>
    /// Поставщичья сумма.
    /// </summary>
    private readonly Sum m_SupplySum = new Sum();

    /// <summary>
    /// Количество регистрации в ТСД.
    /// </summary>
    private readonly Quantity m_TsdAmount = new Quantity();

    /// <summary>
    /// Создать класс.
    /// </summary>
    /// <param name="DocumentId">Идентификатор документа-владельца.</param>
    /// <param name="RowId">Идентификатор позиции в документе.</param>
    /// <param name="GkDocument">Объект глобального документа.</param>
    public SupplyGoodDocumentItem(Id<CDocument> DocumentId, Id<CMisc> RowId, IGkIncomeDocument GkDocument)
      : base(DocumentId, RowId, GkDocument)

    {
      Update();
    }

    /// <summary>
    /// Количество.
    /// </summary>
    public IQuantity Amount 
    {
      get { return m_Amount; }
    }

    /// <summary>
    /// Розничная цена.
    /// </summary>
    public IPrice RetailPrice
    {
      get { return m_RetailPrice; }
    }

    /// <summary>
    /// Закупочная цена.
    /// </summary>
    public IPrice SupplyPrice
    {
      get { return m_SupplyPrice; }
    }

    /// <summary>
    /// Розничная сумма.
    /// </summary>
    public ISum RetailSum 
    {
      get { return m_RetailSum; }
    }

    /// <summary>
    /// Закупочная сумма.
    /// </summary>
    public ISum SupplySum
    {
      get { return m_SupplySum; }
    }

    /// <summary>
    /// Количество регистрации в ТСД.
    /// </summary>
    public IQuantity TsdAmount
    {
      get { return m_TsdAmount; }
    }

    /// <summary>
    /// Обновить поля объекта.
    /// </summary>
    /// <param name="ItemSource">Источник данных.</param>
    protected override void UpdateData(IGkIncomeDocument ItemSource)
    {
      IGkIncomeDocumentItem gkItem = ItemSource.GetDocumentItemById(Id) as IGkIncomeDocumentItem;

      UpdateAll(gkItem);
    }

    /// <summary>
    /// Обновить поля объекта.
    /// </summary>
    /// <param name="ItemSource">Источник данных.</param>
    /// <param name="UpdateData">Данные обновления позиции.</param>
    protected override void UpdateData(IGkIncomeDocument ItemSource, VelveTo.ItemsListChangedData UpdateData)
    {
      IGkIncomeDocumentItem gkItem = ItemSource.GetDocumentItemById(Id) as IGkIncomeDocumentItem;

      switch (UpdateData.DeviceListKind)
      {
        case DeviceListKind.IncPercentRow:
          UpdateAlarms(gkItem);
          break;
        case DeviceListKind.ArticleRow:
          gkItem.GetGoodsArticle(m_GoodArticle);
          break;
        case DeviceListKind.AmountRow:
          UpdateAll(gkItem);
          break;
        case DeviceListKind.BPriceRow:
        case DeviceListKind.IPriceRow:
          break;
      }
    }

    /// <summary>
    /// Установить количество товара.
    /// </summary>
    /// <param name="GoodAmount">Количество товара.</param>
    /// <returns>Результат выполнения.</returns>
    public Result SetGoodAmount(MeasureData<IQuantity> GoodAmount)
    {
      return GkDocument.SetAmount(DocumentId, Id, GoodAmount);
    }

    /// <summary>
    /// Установить розничную цену.
    /// </summary>
    /// <param name="NewPrice">Цена.</param>
    /// <returns>Результат выполнения.</returns>
    public Result SetRetailPrice(MeasureData<IPrice> NewPrice)
    {
      return GkDocument.SetRetailPrice(DocumentId, Id, NewPrice);
    }

    /// <summary>
    /// Установить закупочную цену.
    /// </summary>
    /// <param name="NewPrice">Цена.</param>
    /// <returns>Результат выполнения.</returns>
    public Result SetSupplyPrice(MeasureData<IPrice> NewPrice)
    {
      return GkDocument.SetSupplyPrice(DocumentId, Id, NewPrice);
    }

    public Result SetSupplySum(MeasureData<ISum> NewSum)
    {
      return GkDocument.SetSupplySum(DocumentId, Id, NewSum);
    }

    /// <summary>
    /// Обновить позицию.
    /// </summary>
    /// <param name="Item">Позиция.</param>
    private void UpdateAll(IGkIncomeDocumentItem Item)
    {
      Item.GetAmount(m_Amount);
      Item.GetBPrice(m_RetailPrice);
      Item.GetIncomePrice(m_SupplyPrice);
      Item.GetSumB(m_RetailSum);
      Item.GetSumP(m_SupplySum);
      Item.GetIncPercent(m_IncPercent);
      Item.GetTsdAmount(m_TsdAmount);
    }
  }
}
