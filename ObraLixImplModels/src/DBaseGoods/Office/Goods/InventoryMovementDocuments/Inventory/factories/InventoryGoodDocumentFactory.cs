/*
 * Binds the generic good-document factory to inventory documents by fixing its document, item, IGk
 * and manager type arguments, and passes the concrete document type and an item factory to the
 * base constructor.
 */
using System.Diagnostics.CodeAnalysis;
using LibCoreCli;

using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Common;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.impl;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.Common.factories;
using CoreCli.Log;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
{
    /// <summary>
    /// The class adds no members, so all behaviour comes from the base class. Its interface list
    /// repeats the same type arguments, which lets one instance serve as an inventory, generic
    /// good-document or list-manager item factory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InventoryGoodDocumentFactory : GoodDocumentFactory<
        IInventoryGoodDocument,
        IInventoryGoodDocumentItem,
        IGkInventDocumentItem,
        IGkInventDocument,
        IGkInventDocumentManager,
        IInventoryGoodDocumentItemFactory>,
        IInventoryGoodDocumentFactory,
        IGoodDocumentFactory<
            IInventoryGoodDocument, 
            IInventoryGoodDocumentItem,
            IGkInventDocumentItem,
            IGkInventDocument,
            IGkInventDocumentManager>, 
        IListManagerItemFactory<IInventoryGoodDocument, IGkInventDocument, CoreCs.BaseTypes.CDocument, IGkInventDocumentManager>	
    {
        /// <summary>
        /// InventoryGoodDocument goes to the base as a Type value, not a generic argument. It and
        /// the injected item factory are the only state set here.
        /// </summary>
        public InventoryGoodDocumentFactory(IInventoryGoodDocumentItemFactory ItemFactory) :
            base(typeof(InventoryGoodDocument), ItemFactory)
        {

        }



    }
}
