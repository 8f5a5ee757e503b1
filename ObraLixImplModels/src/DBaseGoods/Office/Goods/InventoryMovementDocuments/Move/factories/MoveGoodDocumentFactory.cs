    /*
     * Supplies the two factories for movement documents. MoveGoodDocumentFactory adds no logic of
     * its own: it gives the generic GoodDocumentFactory the MoveGoodDocument type and the row
     * factory. MoveGoodDocumentItemFactory builds a MoveGoodDocumentItem from a document id, a row
     * id and the device-side transfer document.
     */
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.impl;

    #region

    #endregion


    namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories
    {
        /// <summary>Фабрика документов движения товаров.</summary>
        [ExcludeFromCodeCoverage]
        public class
            MoveGoodDocumentFactory
            : GoodDocumentFactory
            <IMoveGoodDocument, IMoveGoodDocumentItem, IGkTransferDocumentItem, IGkTransferDocument,
                IGkTransferDocumentManager, IMoveGoodDocumentItemFactory>, IMoveGoodDocumentFactory
        {
            #region Constructors

            /// <summary>
            /// The concrete document class is passed as a Type rather than built here, so this line
            /// alone decides which class the base factory is given.
            /// </summary>
            public MoveGoodDocumentFactory(IMoveGoodDocumentItemFactory MoveGoodDocumentItemFactory)
                : base(typeof (MoveGoodDocument), MoveGoodDocumentItemFactory)
            {
            }

            #endregion

        }

        /// <summary>Фабрика строк документов списка движения товаров.</summary>
        [ExcludeFromCodeCoverage]
        public class MoveGoodDocumentItemFactory : IMoveGoodDocumentItemFactory
        {
            #region Methods

            /// <summary>
            /// Nothing is cached, so two calls with the same ids return distinct item objects.
            /// </summary>
            public IMoveGoodDocumentItem Create(
                Id<CDocument> DocumentId,
                Id<CMisc> RowId,
                IGkTransferDocument GkDocument)
            {
                return new MoveGoodDocumentItem(DocumentId, RowId, GkDocument);
            }

            #endregion

        }
    }
