/*
 * Ties the generic description document to supplier types: its items are ISupplier models made by
 * the given item factory, reading from an IGkSupplierDescriptionList. SupplierCatalogFactory
 * passes its SupplierFactory as the last argument, and the constructor forwards everything to
 * DescriptionDocument.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using VelveTo;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl
    {
    /// <summary>
    /// Информация о поставщике товаров
    /// </summary>
    [Serializable]
    internal class SupplierDescriptionDocument :
        DescriptionDocument<COfficeSupplier, ISupplier, IGkSupplier, IGkSupplierDescriptionDocument, IGkSupplierDescriptionList>, ISupplierDescriptionDocument
        {
        public SupplierDescriptionDocument(Id<CDocument> Id, IGkSupplierDescriptionList ItemSource, ILog Log,
            ICatalogItemFactory<COfficeSupplier, ISupplier, IGkSupplier, IGkSupplierDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
            { }

        }
    }
