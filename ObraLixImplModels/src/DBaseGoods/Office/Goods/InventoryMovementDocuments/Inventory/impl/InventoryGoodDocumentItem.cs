    /*
     * Mirrors one row of an inventory document: prices, old and new amounts and a sum are copied
     * from the device-side row found by Id in the owning IGkInventDocument. The base class calls
     * UpdateData, and change notifications are narrowed by row kind so that only the affected
     * values are read again. Writes go the other way through SetNewGoodAmount. It asks the device
     * document to change the amount instead of editing the local Quantity.
     */
    namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl
    {
        #region

        using CoreCli;
        using CoreCs.BaseTypes;
        using CoreCs.Units.common.v2;
        using CoreCs.Units.common.v2.concrete;
        using VelveTo;
        using VelveTo.Office.Goods.InventoryMovementDocuments;
        using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
        using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

        #endregion


        internal class InventoryGoodDocumentItem
            : GoodDocumentItem<IGkInventDocument, IGkInventDocumentItem>,
                IInventoryGoodDocumentItem
        {
            private readonly Price m_RetailPrice = new Price();

            private readonly Price m_SupplyPrice = new Price();

            private readonly Quantity m_NewAmount = new Quantity();

            private readonly Quantity m_OldAmount = new Quantity();

            private readonly Sum m_RetailSum = new Sum();

            #region Constructors

            /// <summary>
            /// C# runs field initializers before the base constructor, so the holders above already
            /// exist when the inherited Update is called here.
            /// </summary>
            public InventoryGoodDocumentItem(Id<CDocument> DocumentId, Id<CMisc> Index, IGkInventDocument GkDocument)
                : base(DocumentId, Index, GkDocument)
            {
                Update();
            }

            #endregion


            #region Properties

            public IPrice RetailPrice
            {
                get { return m_RetailPrice; }
            }

            public IPrice SupplyPrice
            {
                get { return m_SupplyPrice; }
            }

            public IQuantity NewAmount
            {
                get { return m_NewAmount; }
            }

            public IQuantity OldAmount
            {
                get { return m_OldAmount; }
            }

            public ISum RetailSum
            {
                get { return m_RetailSum; }
            }

            #endregion


            #region Methods

            protected override void UpdateData(IGkInventDocument ItemSource)
            {
                // 'as' yields null when the found row is not an IGkInventDocumentItem, and
                // UpdateAll would then throw.
                var item = ItemSource.GetDocumentItemById(Id) as IGkInventDocumentItem;
                UpdateAll(item);
            }

            protected override void UpdateData(IGkInventDocument ItemSource, ItemsListChangedData UpdateData)
            {
                var item = ItemSource.GetDocumentItemById(Id) as IGkInventDocumentItem;

                // IncPercentRow touches only the alarms and ArticleRow only the inherited article
                // value; AmountRow rereads all five values. Other kinds change nothing.
                switch (UpdateData.DeviceListKind)
                {
                    case VelveTo.DeviceListKind.IncPercentRow:
                        UpdateAlarms(item);
                        break;
                    case VelveTo.DeviceListKind.ArticleRow:
                        item.GetGoodsArticle(m_GoodArticle);
                        break;
                    case VelveTo.DeviceListKind.AmountRow:
                        UpdateAll(item);
                        break;
                }
            }

            /// <summary>
            /// Returns the device document's Result unchanged. This call does not alter the local
            /// NewAmount, which changes only when UpdateData next rereads the row.
            /// </summary>
            public Result SetNewGoodAmount(MeasureData<IQuantity> NewGoodAmount)
            {
                return GkDocument.SetAmount(DocumentId, Id, NewGoodAmount);
            }


            /// <summary>
            /// RetailPrice comes from GetBPrice, SupplyPrice from GetIncomePrice and RetailSum from
            /// GetSumB. OldAmount is the value InventoryGoodDocument checks before allowing the TSD
            /// send.
            /// </summary>
            private void UpdateAll(IGkInventDocumentItem Item)
            {
                Item.GetBPrice(m_RetailPrice);
                Item.GetIncomePrice(m_SupplyPrice);
                Item.GetNewAmount(m_NewAmount);
                Item.GetOldAmount(m_OldAmount);
                Item.GetSumB(m_RetailSum);
            }

            #endregion

        }
    }
