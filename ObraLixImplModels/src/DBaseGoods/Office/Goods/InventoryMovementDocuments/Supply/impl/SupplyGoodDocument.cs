using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.impl
{
  /// <summary>
  /// Релизация документа поступления.
  /// </summary>
  internal class SupplyGoodDocument : 
    GoodDocument<ISupplyGoodDocumentItem, IGkIncomeDocumentItem, IGkIncomeDocument, IGkIncomeDocumentManager, ISupplyGoodDocumentItemFactory>, 
    ISupplyGoodDocument, IGoodDocument<ISupplyGoodDocumentItem>
  {
    /// <summary>
    /// Поставщик.
    /// </summary>
    private readonly ValidatableValue<Num<COfficeGoodsNode>> m_Origin = new ValidatableValue<Num<COfficeGoodsNode>>();

    /// <summary>
    /// Дата накладной.
    /// </summary>
    private readonly ValidatableValue<DateTime?> m_OrderDate = new ValidatableValue<DateTime?>();

    /// <summary>
    /// Сумма продажная.
    /// </summary>
    private readonly Sum m_RetailSum = new Sum();

    /// <summary>
    /// Сумма закупочная.
    /// </summary>
    private readonly Sum m_SupplySum = new Sum();

    /// <summary>
    /// Связь ТСД <-> документ есть.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsTsdDocNumberExist = new ValidatableValue<bool?>();

    /// <summary>
    /// Позиции в ТСД присутствуют.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsTsdAmountExist = new ValidatableValue<bool?>();

    /// <summary>
    /// Возможность отправить в ТСД.
    /// </summary>
    private readonly UpdatableValue<Result?> m_IsTsdSendCmdEnable = new UpdatableValue<Result?>();

    /// <summary>
    /// Создать класс.
    /// </summary>
    /// <param name="Id">Идентификатор.</param>
    /// <param name="GkManager">Глобальный менеджер документа.</param>
    /// <param name="Log">Объект для логирования ошибок.</param>
    /// <param name="ItemFactory">Фабрика позиций.</param>
    public SupplyGoodDocument(Id<CDocument> Id, IGkIncomeDocumentManager GkManager, ILog Log, ISupplyGoodDocumentItemFactory ItemFactory)
      : base(Id, GkManager, Log, ItemFactory)
    {
    }

    /// <summary>
    /// Поставщик.
    /// </summary>
    public IValidatableValue<Num<COfficeGoodsNode>> Origin
    {
      get { return m_Origin; }
    }

    /// <summary>
    /// Дата накладной.
    /// </summary>
    public IValidatableValue<DateTime?> OrderDate
    {
      get { return m_OrderDate; }
    }

    /// <summary>
    /// Сумма по документу в закупочных ценах (плюсовая - из закупочных цен позиций)
    /// </summary>
    public ISum SupplySum
    {
      get { return m_SupplySum; }
    }

    /// <summary>
    /// Сумма в продажных ценах (рассчитанная от сумм в закупочных ценах и наценок из позиций)
    /// </summary>
    public ISum RetailSum
    {
      get { return m_RetailSum; }
    }

    /// <summary>
    /// Связь ТСД <-> документ есть.
    /// </summary>
    public IValue<bool?> IsTsdDocNumberExist
    {
      get { return m_IsTsdDocNumberExist; }
    }

    /// <summary>
    /// Позиции в ТСД присутствуют.
    /// </summary>
    public IValue<bool?> IsTsdAmountExist
    {
      get { return m_IsTsdAmountExist; }
    }

    /// <summary>
    /// Возможность отправить в ТСД.
    /// </summary>
    public IValue<Result?> IsTsdSendCmdEnable
    {
      get { return m_IsTsdSendCmdEnable; }
    }

    /// <summary>
    /// Имя типа объекта.
    /// </summary>
    public override DocumentNameEnum DocumentTypeName
    {
      get { return DocumentNameEnum.Supply; }
    }

    /// <summary>
    /// Обновить поля объекта.
    /// </summary>
    /// <param name="ItemSource">Источник данных.</param>
    protected override void UpdateDocument(IGkIncomeDocumentManager ItemSource)
    {
      var gkItem = ItemSource.GetListItemById(Id) as IGkIncomeDocument;

      UpdateFields(gkItem);
      UpdateTsdSendEn(gkItem);
    }

    /// <summary>
    /// Обновить поля объекта.
    /// </summary>
    /// <param name="ItemSource">Источник данных.</param>
    /// <param name="UpdateData">Объект изменения данных в списке.</param>
    protected override void UpdateDocument(IGkIncomeDocumentManager ItemSource, VelveTo.ItemsListChangedData UpdateData)
    {
      var gkItem = ItemSource.GetListItemById(Id) as IGkIncomeDocument;

      switch (UpdateData.DeviceListKind)
      {
        case VelveTo.DeviceListKind.Document:
          UpdateGoodsDocumentHeader(gkItem);
          break;
        case VelveTo.DeviceListKind.RowsList:
          UpdateItemList(gkItem, UpdateData);
          UpdateFields(gkItem);
          UpdateTsdSendEn(gkItem);
          break;
        case VelveTo.DeviceListKind.DocumentData:
          UpdateGoodsDocumentData(gkItem);
          UpdateFields(gkItem);
          UpdateTsdSendEn(gkItem);
          break;
      }
    }

    /// <summary>
    /// Установить поставщика.
    /// </summary>
    /// <param name="Origin">Поставщик.</param>
    /// <returns>Результат выполнения.</returns>
    public Result SetOrigin(Num<COfficeGoodsNode> Origin)
    {
      return GkDocumentManager.SetNode(Id, Origin);
    }

    /// <summary>
    /// Установить дату.
    /// </summary>
    /// <param name="Value">Значение.</param>
    /// <returns>Результат операции.</returns>
    public Result SetDate(DateTime? Value)
    {
      if (Value == null)
        return unchecked ((ResCode)0xE402004C);

      return GkDocumentManager.SetDate(Id, Value.Value);
    }

    /// <summary>
    /// Обновить поля.
    /// </summary>
    /// <param name="Document">Докумен.</param>
    private void UpdateFields(IGkIncomeDocument Document)
    {
      Document.GetTotalSumP(m_SupplySum);
      Document.GetTotalSumB(m_RetailSum);
      Document.GetIncomeDate(m_OrderDate);
      Document.GetIncomeNode(m_Origin);
      Document.IsTsdDocNumberExist(m_IsTsdDocNumberExist);
      Document.IsTsdAmountExist(m_IsTsdAmountExist);
    }

    /// <summary>
    /// Обновить признак возможности отправки в ТСД.
    /// </summary>
    /// <param name="Document">Документ.</param>
    private void UpdateTsdSendEn(IGkIncomeDocument Document)
    {
      m_IsTsdSendCmdEnable.UpdateValue(DetermineTsdSendEn(), false, true, false);
    }

    /// <summary>
    /// Определить признак возможности отправки в ТСД.
    /// </summary>
    /// <returns></returns>
    private Result DetermineTsdSendEn()
    {
      if ((OfficeNumber.Value == null) || (OfficeNumber.Value.Length == 0))
        return unchecked ((ResCode)0xE4020086);

      if (OrderDate.Value == null)
        return unchecked ((ResCode)0xE4020087);

      if (!Origin.Value.HasValue)
        return unchecked ((ResCode)0xE4020088);

      if (!IsGoodItemsAmountOk())
        return unchecked ((ResCode)0xE402008A); // Нет ни одной записи или все со всё нулевыми количествами.

      return ResCode.SuccessOp;
    }

    /// <summary>
    /// Проверка наличия строк с заполненным товаром, но с нулевым количеством.
    /// </summary>
    /// <returns>Проверка не выполнена.</returns>
    private bool IsGoodItemsAmountOk()
    {
      bool TestResult = false;
      for (int i = 0; i < Items.Count; i++)
      {
        var item = Items[i];
        if (item.GoodArticle.Value.HasValue)
        {
          double? Amount = item.Amount.Value;
          if ((Amount == null) || (item.Amount.Value.Value <= 0))
            return false;
          TestResult = true;
        }
      }

      return TestResult;
    }
  }
}
