    /*
     * Creates inventory document rows for the generic document code, binding a device-side
     * inventory document and two ids to a concrete InventoryGoodDocumentItem.
     */
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl;

    #region

    #endregion


    namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
    {
        [ExcludeFromCodeCoverage]
        public class InventoryGoodDocumentItemFactory : IInventoryGoodDocumentItemFactory
        {

            #region Methods

            /// <summary>
            /// Each call returns a new item and nothing is cached, so two calls with the same ids
            /// give two separate objects.
            /// </summary>
            public IInventoryGoodDocumentItem Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkInventDocument GkDocument)
            {
                return new InventoryGoodDocumentItem(DocumentId, Id, GkDocument);
            }

            #endregion

        }
    }
