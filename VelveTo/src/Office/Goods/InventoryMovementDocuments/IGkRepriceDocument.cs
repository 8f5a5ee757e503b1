using System;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkRepriceDocument : IGkGoodDocument<IGkRepriceDocumentItem>
    {
        /// <summary>
        /// Разница между ценой на складе и на остатках
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        Result GetTotalRepriceSum(IUpdatableValue<MeasureData<ISum>> Value);

        void GetOrderDate(IUpdatableValue<DateTime?> Value);

        Result SetRetailPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value);
    }

    public interface IGkRepriceDocumentItem : IGkGoodDocumentItem
    {
        /// <summary>
        /// Количество товара в строке
        /// </summary>
        /// <param name="Value"></param>
        void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        /// <summary>
        /// Цена на остатках
        /// </summary>
        /// <param name="Value"></param>
        void GetOldBPrice(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Цена на складе
        /// </summary>
        /// <param name="Value"></param>
        void GetNewBPrice(IUpdatableValue<MeasureData<IPrice>> Value);

        void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Разница между ценой на складе и на остатках
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        Result GetRepriceSum(IUpdatableValue<MeasureData<ISum>> Value);
    }
}
