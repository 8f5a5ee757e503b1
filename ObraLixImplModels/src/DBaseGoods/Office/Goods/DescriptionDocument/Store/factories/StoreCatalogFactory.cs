/*
 * Builds store catalog documents through the generic list manager factory. It names
 * StoreDescriptionDocument as the concrete type and supplies a single StoreFactory as extra
 * construction data.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories
{
    [ExcludeFromCodeCoverage]
    public class StoreCatalogFactory : ListManagerItemFactory<CDocument, IStoreDescriptionDocument, IGkStoreDescriptionDocument, IGkStoreDescriptionList>, 
                                             IStoreCatalogFactory
    {
        private readonly ICatalogItemFactory<COfficeStore, IStore, IGkStore, IGkStoreDescriptionDocument> m_ItemFactory;

        public StoreCatalogFactory()
            : base(typeof(StoreDescriptionDocument))
        {
            m_ItemFactory = new StoreFactory();
        }

        /// <summary>
        /// Each call returns a new one-element array, but it always holds the same StoreFactory
        /// created in the constructor, so callers always get one and the same item factory
        /// instance.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] {m_ItemFactory};
        }
    }
}
