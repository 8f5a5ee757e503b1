    /*
     * Binds the generic GoodDocumentManager to the inventory types, pairing the device-side
     * IGkInventDocumentManager with an IInventoryGoodDocumentFactory, a dispatcher service and a
     * log. All behaviour is inherited. The constructor passes its four dependencies to the base
     * unchanged, and the parameter named ItemFactory is the document factory, not the row factory.
     */
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.impl;

    namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl
    {

        /// <summary>Реализация менеджера инвентаризационных документов.</summary>
        internal class InventoryGoodDocumentManager :
            GoodDocumentManager
                <IInventoryGoodDocument, IGkInventDocument, IGkInventDocumentItem, IInventoryGoodDocumentItem,
                    IGkInventDocumentManager, IInventoryGoodDocumentFactory>,
            IInventoryGoodDocumentManager
        {
            #region Constructors

            public InventoryGoodDocumentManager(
                IGkInventDocumentManager DocumentLogManager,
                IInventoryGoodDocumentFactory ItemFactory,
                IDispatcherService DispatcherService,
                CoreCli.Log.ILog Log)
                : base(DocumentLogManager, ItemFactory, DispatcherService, Log)
            {
            }

            #endregion

        }
    }
