/*
 * Specialises the generic goods document factory for return documents. The constructor hands the
 * base the concrete type ReturnGoodDocument together with the row factory.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{

    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using CoreCs.BaseTypes;
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories;
    using ObraLix.Models.Common.factories;

    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.impl;
    using Common.factories;

    [ExcludeFromCodeCoverage]
    public class ReturnGoodDocumentFactory : GoodDocumentFactory<
        IReturnGoodDocument, IReturnGoodDocumentItem, IGkReturnDocumentItem, IGkReturnDocument, IGkReturnDocumentManager, IReturnGoodDocumentItemFactory>
        , IReturnGoodDocumentFactory
    {
        /// <summary>
        /// ItemFactory has the same type as the row-factory parameter of the ReturnGoodDocument
        /// constructor.
        /// </summary>
        public ReturnGoodDocumentFactory(IReturnGoodDocumentItemFactory ItemFactory)
            : base(typeof(ReturnGoodDocument), ItemFactory)
        {
        }
    }
}
