/*
 * Binds the generic DescriptionList to warehouse types: warehouse description documents, their
 * IGkWarehouse items and IWarehouse models. It adds no members, so all list behaviour comes from
 * the base class.
 */
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl
{
    internal class WarehouseDescriptionList : DescriptionList<IWarehouseDescriptionDocument,
                                                              IGkWarehouseDescriptionDocument,
                                                              IGkWarehouse,
                                                              IWarehouse,
                                                              IGkWarehouseDescriptionList,
                                                              COfficeWarehouse>, 
                                              IWarehouseDescriptionList
    {
        /// <summary>
        /// All four arguments go to the base constructor unchanged, and nothing is checked or
        /// stored here. The item factory is the one that builds IWarehouseDescriptionDocument
        /// models from the Gk list.
        /// </summary>
        public WarehouseDescriptionList(IGkWarehouseDescriptionList GkDocumentManager, IListManagerItemFactory<IWarehouseDescriptionDocument, IGkWarehouseDescriptionDocument, CDocument, IGkWarehouseDescriptionList> ItemFactory, IDispatcherService DispatcherService, ILog Log)
            :base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
            
        }
    }
}
