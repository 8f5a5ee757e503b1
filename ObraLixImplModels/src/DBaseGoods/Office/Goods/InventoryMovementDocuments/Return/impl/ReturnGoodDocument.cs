/*
 * Represents the header of a return document by caching its destination node, return date and
 * total supply sum, all read from the underlying document. Every refresh first looks the
 * underlying document up by Id in the manager. Row-list and document-data changes refresh these
 * cached fields after the base class's own handling. A header change is passed to the base only.
 * The setters write through the manager and do not change the cached fields themselves.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl
{
    using System;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCli;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;
    using CoreCli.Log;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

    [Serializable]
    internal class ReturnGoodDocument : GoodDocument<
        IReturnGoodDocumentItem, IGkReturnDocumentItem, IGkReturnDocument,
        IGkReturnDocumentManager, IReturnGoodDocumentItemFactory>, IReturnGoodDocument
    {
        /// <summary>
        /// Назначение.
        /// </summary>
        private readonly ValidatableValue<Num<COfficeGoodsNode>> m_Destination = new ValidatableValue<Num<COfficeGoodsNode>>();


        /// <summary>
        /// Filled by GetReturnDate and exposed through OrderDate.
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_OrderDate = new ValidatableValue<DateTime?>();

        /// <summary>
        /// Общая сумма поставки.
        /// </summary>
        private readonly Sum m_TotalSupplySum = new Sum();


        public ReturnGoodDocument(
            Id<CDocument> Id, IGkReturnDocumentManager GkManager, ILog Log, IReturnGoodDocumentItemFactory ItemFactory)
            : base(Id, GkManager, Log, ItemFactory)
        {
        }

        public IValidatableValue<Num<COfficeGoodsNode>> Destination
        {
            get { return m_Destination; }
        }

        public IValidatableValue<DateTime?> OrderDate
        {
            get { return m_OrderDate; }
        }

        /// <summary>
        /// Общая сумма поставки.
        /// </summary>
        public ISum TotalSupplySum
        {
            get { return m_TotalSupplySum; }
        }

        public override DocumentNameEnum DocumentTypeName
        {
            get { return DocumentNameEnum.Return; }
        }

        /// <summary>
        /// A full refresh only reloads the three cached header fields.
        /// </summary>
        protected override void UpdateDocument(IGkReturnDocumentManager ItemSource)
        {
            var gkDocument = ItemSource.GetListItemById(Id) as IGkReturnDocument;

            UpdateFields(gkDocument);
        }

        /// <summary>
        /// Kinds not listed are ignored. For row-list and data changes, the base handling runs
        /// first and UpdateFields runs after it.
        /// </summary>
        protected override void UpdateDocument(IGkReturnDocumentManager ItemSource, ItemsListChangedData UpdateData)
        {
            var gkDocument = ItemSource.GetListItemById(Id) as IGkReturnDocument;
            switch (UpdateData.DeviceListKind)
            {
                case VelveTo.DeviceListKind.Document:
                    UpdateGoodsDocumentHeader(gkDocument);
                    break;
                case VelveTo.DeviceListKind.RowsList:
                    UpdateItemList(gkDocument, UpdateData);
                    UpdateFields(gkDocument);
                    break;
                case VelveTo.DeviceListKind.DocumentData:
                    UpdateGoodsDocumentData(gkDocument);
                    UpdateFields(gkDocument);
                    break;
            }
        }

        /// <summary>
        /// Sends the node to the manager under this document's Id; m_Destination keeps its old
        /// value.
        /// </summary>
        public Result SetDestination(Num<COfficeGoodsNode> Destination)
        {
            return GkDocumentManager.SetNode(Id, Destination);
        }

        /// <summary>
        /// A null date is refused with an error code converted to Result, and the manager is never
        /// called in that case.
        /// </summary>
        public Result SetDate(DateTime? Value)
        {
            if (Value == null)
                return unchecked((ResCode)0xE402004C);

            var _ = Value.Value;

            return GkDocumentManager.SetDate(Id, Value.Value);
        }

        /// <summary>
        /// Each getter fills an existing cached object, so the references returned by the
        /// properties stay the same across refreshes.
        /// </summary>
        private void UpdateFields(IGkReturnDocument Document)
        {
            Document.GetReturnDate(m_OrderDate);
            Document.GetReturnNode(m_Destination);
            Document.GetTotalSumP(m_TotalSupplySum);
        }
    }
}
