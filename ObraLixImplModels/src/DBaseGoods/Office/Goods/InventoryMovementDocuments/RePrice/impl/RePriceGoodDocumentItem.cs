/*
 * Mirrors one row of a repricing document by caching its quantity, supply price, retail prices
 * before and after repricing, and a difference computed from the two retail prices. The base class
 * decides when to refresh: a full refresh and an amount-row change both go through UpdateAll. An
 * article-row change only reloads the article, and a percent-row change only reloads alarms.
 * UpdateAll ends by recomputing the difference, so the difference always follows the prices that
 * were just read. Writing a new retail price goes to the underlying document by document id and
 * row id.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl
{
    using System;

    using VelveTo;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
    using LibCoreCli;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

    [Serializable]
    internal class RePriceGoodDocumentItem : GoodDocumentItem<IGkRepriceDocument, IGkRepriceDocumentItem>, IRePriceGoodDocumentItem
    {
        /// <summary>
        /// Розничная цена после переоценки.
        /// </summary>
        private readonly Price m_NewRetailPrice = new Price();

        /// <summary>
        /// Розничная цена до переоценки.
        /// </summary>
        private readonly Price m_RetailPrice = new Price();

        /// <summary>
        /// Цена поставки.
        /// </summary>
        private readonly Price m_SupplyPrice = new Price();

        /// <summary>
        /// Количество.
        /// </summary>
        private readonly Quantity m_Amount = new Quantity();

        /// <summary>
        /// New retail price minus old retail price. It is empty when either price is undefined, and
        /// a zero result is kept with a null value.
        /// </summary>
        private readonly Price m_PriceDiff = new Price();

        public RePriceGoodDocumentItem(
            Id<CDocument> DocumentId, Id<CMisc> RowId, IGkRepriceDocument GkGoodDocument)
            : base(DocumentId, RowId, GkGoodDocument)
        {
            // Runs the base Update as the last step of construction, after all cached fields above
            // exist.
            Update();
        }

        public IPrice NewRetailPrice
        {
            get { return m_NewRetailPrice; }
        }

        public IPrice RetailPrice
        {
            get { return m_RetailPrice; }
        }

        /// <summary>
        /// Цена поставки.
        /// </summary>
        public IPrice SupplyPrice
        {
            get { return m_SupplyPrice; }
        }

        /// <summary>
        /// Количество.
        /// </summary>
        public IQuantity Amount
        {
            get { return m_Amount; }
        }

        public IPrice PriceDiff
        {
            get { return m_PriceDiff; }
        }

        protected override void UpdateData(IGkRepriceDocument ItemSource)
        {
            var gkDocumentItem = ItemSource.GetDocumentItemById(Id) as IGkRepriceDocumentItem;

            UpdateAll(gkDocumentItem);
        }

        /// <summary>
        /// Must run after both retail prices are reloaded, which is why UpdateAll calls it last.
        /// Example: new 120 and old 100 store 20. New 100 and old 100 give zero, which is stored
        /// through WithValue(null) rather than as a numeric zero.
        /// </summary>
        private void UpdatePriceDiff()
        {
            if ((m_NewRetailPrice.IsUndefined() || RetailPrice.IsUndefined()))
            {
                m_PriceDiff.SetDoubleData(MeasureData<IPrice>.Empty);
                return;
            }
            var termData = m_NewRetailPrice.Sub(RetailPrice);
            if (termData.IsZero())
            {
                m_PriceDiff.SetDoubleData(termData.WithValue<IPrice>(null));
                return;
            }
            m_PriceDiff.SetDoubleData(termData);
        }

        /// <summary>
        /// Picks what to reload from the kind of change. Kinds not listed leave every cached value
        /// as it was. Only AmountRow reloads the prices and the difference.
        /// </summary>
        protected override void UpdateData(IGkRepriceDocument ItemSource, ItemsListChangedData UpdateData)
        {
            var gkDocumentItem = ItemSource.GetDocumentItemById(Id) as IGkRepriceDocumentItem;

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

        private void UpdateAll(IGkRepriceDocumentItem Item)
        {
            Item.GetAmount(m_Amount);
            Item.GetIncomePrice(m_SupplyPrice);
            Item.GetNewBPrice(m_NewRetailPrice);
            Item.GetOldBPrice(m_RetailPrice);
            Item.GetIncPercent(m_IncPercent);
            UpdatePriceDiff();
        }

        /// <summary>
        /// Does not touch m_NewRetailPrice itself; the cached field is reloaded by UpdateAll.
        /// </summary>
        public Result SetNewRetailPrice(MeasureData<IPrice> NewPrice)
        {
            return GkDocument.SetRetailPrice(DocumentId, Id, NewPrice);
        }
    }
}
