/*
 * Binds the generic description document base to the warehouse types: the office warehouse id
 * type, the warehouse model interface, its lower-level counterpart, the lower-level description
 * document and the description list. The class adds no behaviour of its own. Its constructor
 * passes the document id, item source list, log and catalog item factory unchanged to the base,
 * which does all the work.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl
{
    using System;
    using VelveTo.Office.Goods.DescriptionDocuments;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using LibCoreCli;

    /// <summary>
    /// The attribute marks only this class; serializing an instance also needs its base class and
    /// the types of its fields to be serializable.
    /// </summary>
    [Serializable]
    internal class WarehouseDescriptionDocument : DescriptionDocument<COfficeWarehouse,
                                                                      IWarehouse,
                                                                      IGkWarehouse,
                                                                      IGkWarehouseDescriptionDocument,
                                                                      IGkWarehouseDescriptionList>,
                                                  IWarehouseDescriptionDocument
    {
        public WarehouseDescriptionDocument(Id<CDocument> Id,
                                            IGkWarehouseDescriptionList ItemSource,
                                            ILog Log,
                                            ICatalogItemFactory
                                                <COfficeWarehouse, IWarehouse,IGkWarehouse,
                                                 IGkWarehouseDescriptionDocument> ItemFactory) : base(Id,
                                                                                                  ItemSource, Log,
                                                                                                  ItemFactory)
        {
        }
    }
}
