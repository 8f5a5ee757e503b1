/*
 * Mirrors one row of a return document by caching its quantity, supply sum and retail sum from the
 * underlying row. A full refresh and an amount-row change reload all three values. An article-row
 * change reloads only the article, and a percent-row change reloads only alarms. No value here is
 * derived; UpdateAll only copies. A new quantity goes to the underlying document through
 * SetGoodAmount.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl
{
    using System;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCli;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

    [Serializable]
    internal class ReturnGoodDocumentItem : GoodDocumentItem<IGkReturnDocument, IGkReturnDocumentItem>, IReturnGoodDocumentItem
    {
        /// <summary>
        /// Количество.
        /// </summary>
        private readonly Quantity m_Amount = new Quantity();

        /// <summary>
        /// Сумма поставки.
        /// </summary>
        private readonly Sum m_SupplySum = new Sum();

        /// <summary>
        /// Сумма продажи.
        /// </summary>
        private readonly Sum m_RetailSum = new Sum();

        public ReturnGoodDocumentItem(
            Id<CDocument> DocumentId, Id<CMisc> RowId, IGkReturnDocument GkDocument)
            : base(DocumentId, RowId, GkDocument)
        {
            // Runs the base Update once, after the cached fields have been created.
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
        /// Сумма поставки.
        /// </summary>
        public ISum SupplySum
        {
            get { return m_SupplySum; }
        }

        /// <summary>
        /// Сумма продажи.
        /// </summary>
        public ISum RetailSum
        {
            get { return m_RetailSum; }
        }

        protected override void UpdateData(IGkReturnDocument ItemSource)
        {
            var gkDocumentItem = ItemSource.GetDocumentItemById(Id) as IGkReturnDocumentItem;
            UpdateAll(gkDocumentItem);
        }

        /// <summary>
        /// Same dispatch as the repricing row; kinds not listed leave the cache untouched.
        /// </summary>
        protected override void UpdateData(IGkReturnDocument ItemSource, ItemsListChangedData UpdateData)
        {
            var gkDocumentItem = ItemSource.GetDocumentItemById(Id) as IGkReturnDocumentItem;

            switch (UpdateData.DeviceListKind)
            {
                case VelveTo.DeviceListKind.IncPercentRow:
                    UpdateAlarms(gkDocumentItem);
                    break;

                case VelveTo.DeviceListKind.ArticleRow:
                    gkDocumentItem.GetGoodsArticle(m_GoodArticle);
                    break;

                case VelveTo.DeviceListKind.AmountRow:

                    UpdateAll(gkDocumentItem);
                    break;
            }
        }

        /// <summary>
        /// Addresses the row by document id and row id; m_Amount keeps its value until UpdateAll
        /// reloads it.
        /// </summary>
        public Result SetGoodAmount(MeasureData<IQuantity> GoodAmount)
        {
            return GkDocument.SetAmount(DocumentId, Id, GoodAmount);
        }

        /// <summary>
        /// Each getter fills an existing cached object in place, so callers holding Amount or
        /// either sum see the new values.
        /// </summary>
        private void UpdateAll(IGkReturnDocumentItem Item)
        {
            Item.GetAmount(m_Amount);
            Item.GetSumB(m_RetailSum);
            Item.GetSumP(m_SupplySum);
        }
    }
}
