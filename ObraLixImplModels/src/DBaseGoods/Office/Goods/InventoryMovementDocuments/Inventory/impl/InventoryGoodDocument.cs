    /*
     * Keeps the model of one inventory document in step with its device-side counterpart held by
     * IGkInventDocumentManager. The base class calls one of the two UpdateDocument overrides. Each
     * one looks the document up by Id and, depending on the change kind, refreshes the header, the
     * row list or the document data. It then copies sums and TSD flags into the fields below and
     * recomputes whether the send-to-TSD command is allowed. That last step reads Items and the
     * inherited OfficeNumber, so it runs after rows and data have been refreshed.
     */
    namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl
    {
        #region

        using CoreCli;
        using CoreCli.Log;
        using CoreCs.BaseTypes;
        using CoreCs.Units.common.v2.concrete;
        using CoreCs.Values.common.Value;
        using VelveTo;
        using VelveTo.Office.Goods.InventoryMovementDocuments;
        using ObraLix.Models.Common;
        using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
        using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
        using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
        using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

        #endregion


        /// <summary>Инвентаризационный документ.</summary>
        internal class InventoryGoodDocument :
            GoodDocument<IInventoryGoodDocumentItem, IGkInventDocumentItem, IGkInventDocument, IGkInventDocumentManager,
                IInventoryGoodDocumentItemFactory>, IInventoryGoodDocument
        {
            /// <summary>
            /// The six value holders are created once and never replaced. UpdateFields passes them
            /// to the device document's getters, so the properties below hand out the same
            /// instances for the object's whole life.
            /// </summary>
            private readonly ValidatableValue<bool?> m_IsTsdAmountExist = new ValidatableValue<bool?>();

            private readonly ValidatableValue<bool?> m_IsTsdDocNumberExist = new ValidatableValue<bool?>();

            /// <summary>
            /// Holds the Result from DetermineTsdSendEn: Ok, or the code of the first check that
            /// failed.
            /// </summary>
            private readonly UpdatableValue<Result?> m_IsTsdSendCmdEnable = new UpdatableValue<Result?>();

            private readonly Sum m_SumMinus = new Sum();

            private readonly Sum m_SumPlus = new Sum();

            private readonly Sum m_TotalSum = new Sum();

            #region Constructors

            public InventoryGoodDocument(
                Id<CDocument> DocumentId,
                IGkInventDocumentManager GkManager,
                ILog Log,
                IInventoryGoodDocumentItemFactory ItemFactory)
                : base(DocumentId, GkManager, Log, ItemFactory)
            {
            }

            #endregion


            #region Fields


            public ISum SumMinus
            {
                get { return m_SumMinus; }
            }

            public ISum SumPlus
            {
                get { return m_SumPlus; }
            }

            public ISum TotalSum
            {
                get { return m_TotalSum; }
            }

            public IValue<bool?> IsTsdDocNumberExist
            {
                get { return m_IsTsdDocNumberExist; }
            }

            public IValue<bool?> IsTsdAmountExist
            {
                get { return m_IsTsdAmountExist; }
            }

            public IValue<Result?> IsTsdSendCmdEnable
            {
                get { return m_IsTsdSendCmdEnable; }
            }

            public override DocumentNameEnum DocumentTypeName
            {
                get { return DocumentNameEnum.Invent; }
            }

            #endregion


            #region Methods


            /// <summary>
            /// Full refresh of sums, TSD flags and send state; the header and row list are not
            /// reread in this overload.
            /// </summary>
            protected override void UpdateDocument(IGkInventDocumentManager ItemSource)
            {
                // With 'as', a list item that is not an IGkInventDocument gives null, and
                // UpdateFields would then throw a NullReferenceException.
                var document = ItemSource.GetListItemById(Id) as IGkInventDocument;
                UpdateFields(document);
                UpdateTsdSendEn(document);
            }


            protected override void UpdateDocument(IGkInventDocumentManager ItemSource, ItemsListChangedData UpdateData)
            {
                var document = ItemSource.GetListItemById(Id) as IGkInventDocument;
                // A Document change refreshes only the header, so sums and send state keep their
                // previous values. Row and data changes also recompute them. Any other kind is
                // ignored.
                switch (UpdateData.DeviceListKind)
                {
                    case VelveTo.DeviceListKind.Document:
                        UpdateGoodsDocumentHeader(document);
                        break;
                    case VelveTo.DeviceListKind.RowsList:
                        // Rows are rebuilt first so that IsGoodItemsAmountOk, reached through
                        // UpdateTsdSendEn, sees the current Items.
                        UpdateItemList(document, UpdateData);
                        UpdateFields(document);
                        UpdateTsdSendEn(document);
                        break;
                    case VelveTo.DeviceListKind.DocumentData:
                        UpdateGoodsDocumentData(document);
                        UpdateFields(document);
                        UpdateTsdSendEn(document);
                        break;
                }
            }


            private void UpdateFields(IGkInventDocument Document)
            {
                Document.GetSumMinus(m_SumMinus);
                Document.GetSumPlus(m_SumPlus);
                Document.GetTotalSum(m_TotalSum);
                Document.IsTsdDocNumberExist(m_IsTsdDocNumberExist);
                Document.IsTsdAmountExist(m_IsTsdAmountExist);
            }

            private void UpdateTsdSendEn(IGkInventDocument Document)
            {
                m_IsTsdSendCmdEnable.UpdateValue(DetermineTsdSendEn());
            }

            /// <summary>
            /// Checks run in order and the first failure wins. A null or empty OfficeNumber gives
            /// InventoryDocumentNoDocNumber even when amounts are also missing.
            /// </summary>
            private Result DetermineTsdSendEn()
            {
                if (OfficeNumber.Value == null || OfficeNumber.Value.Length == 0)
                {
                    return ResCode.InventoryDocumentNoDocNumber;
                }

                if (!IsGoodItemsAmountOk())
                {
                    return ResCode.InventoryDocumentNoAmountForItem;
                }

                return ResCode.Ok;
            }

            /// <summary>
            /// Returns true only when at least one row has an article and every row with an article
            /// has an old amount; rows without an article are skipped. Example: rows (article, old
            /// 5) and (no article) give true. Adding a row (article, no old amount) gives false,
            /// and an empty list gives false.
            /// </summary>
            private bool IsGoodItemsAmountOk()
            {
                var hasItem = false;

                for (var i = 0; i < Items.Count; ++i)
                {
                    var item = Items[i];

                    if (item.GoodArticle.Value.HasValue)
                    {
                        // One article row lacking an old amount fails the whole document, so the
                        // loop stops here.
                        if (!item.OldAmount.Value.HasValue)
                        {
                            return false;
                        }

                        hasItem = true;
                    }
                }

                return hasItem;
            }


            #endregion

        }
    }
