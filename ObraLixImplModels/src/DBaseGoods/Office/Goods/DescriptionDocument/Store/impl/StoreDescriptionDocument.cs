/*
 * Ties the generic description document to store types: its items are IStore models made by the
 * given item factory, and its data comes from an IGkStoreDescriptionList. The constructor only
 * forwards its arguments, so all behaviour comes from DescriptionDocument.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using VelveTo;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.impl
    {
    /// <summary>
    /// Справочник складов
    /// </summary>
    [Serializable]
    internal class StoreDescriptionDocument :
        DescriptionDocument<COfficeStore, IStore, IGkStore, IGkStoreDescriptionDocument, IGkStoreDescriptionList>, IStoreDescriptionDocument
        {
        public StoreDescriptionDocument(Id<CDocument> Id, IGkStoreDescriptionList ItemSource, ILog Log,
            ICatalogItemFactory<COfficeStore, IStore, IGkStore, IGkStoreDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
            { } 

        }
    }
