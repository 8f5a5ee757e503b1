/*
 * Binds the generic goods document manager to the repricing document, its rows, its factory and
 * the underlying repricing document manager. All behaviour comes from the base class. The
 * constructor passes the underlying manager, item factory, dispatcher service and log to the base
 * unchanged.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.impl
{
    using System;

    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCs.BaseTypes;
    using CoreCs.Services;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;

    using ObraLixImpl.Models.Common.impl;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
    using CoreCli.Log;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

    [Serializable]
    internal class RePriceGoodDocumentManager :  GoodDocumentManager<
        IRePriceGoodDocument, IGkRepriceDocument, IGkRepriceDocumentItem, IRePriceGoodDocumentItem, IGkRepriceDocumentManager, IRePriceGoodDocumentFactory>, IRePriceGoodDocumentManager
    {
        public RePriceGoodDocumentManager(
            IGkRepriceDocumentManager DocumentLogManager,
            IRePriceGoodDocumentFactory ItemFactory,
            IDispatcherService DispatcherService,
            ILog Log)
            : base(DocumentLogManager, ItemFactory, DispatcherService, Log)
        {
        }
    }
}
