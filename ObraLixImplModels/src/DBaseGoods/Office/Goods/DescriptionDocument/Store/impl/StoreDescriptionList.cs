/*
 * Specialises the generic description list for stores, with IStoreDescriptionDocument entries made
 * by the given factory over an IGkStoreDescriptionList manager. It adds no members of its own; the
 * manager, factory, dispatcher service and log pass straight to DescriptionList.
 */
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.impl
    {
    internal class StoreDescriptionList : 
        DescriptionList<IStoreDescriptionDocument, IGkStoreDescriptionDocument, IGkStore, IStore, IGkStoreDescriptionList, COfficeStore>, IStoreDescriptionList
        {
        public StoreDescriptionList(IGkStoreDescriptionList GkDocumentManager, 
            IListManagerItemFactory<IStoreDescriptionDocument, IGkStoreDescriptionDocument, CDocument, IGkStoreDescriptionList> ItemFactory, 
            IDispatcherService DispatcherService, ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
            { }
        }
    }
