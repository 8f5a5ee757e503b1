/*
 * Specialises the generic description list for suppliers, with ISupplierDescriptionDocument
 * entries made by the given factory over an IGkSupplierDescriptionList manager. It declares
 * nothing of its own; the manager, factory, dispatcher service and log go straight to
 * DescriptionList.
 */
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using CoreCs.Services;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl
    {
    internal class SupplierDescriptionList :
        DescriptionList<ISupplierDescriptionDocument, IGkSupplierDescriptionDocument, IGkSupplier, ISupplier, IGkSupplierDescriptionList, COfficeSupplier>, ISupplierDescriptionList
        {
        public SupplierDescriptionList(IGkSupplierDescriptionList GkDocumentManager, 
            IListManagerItemFactory<ISupplierDescriptionDocument, IGkSupplierDescriptionDocument, CDocument, IGkSupplierDescriptionList> ItemFactory, 
            IDispatcherService DispatcherService, ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
            { }
        }
    }
