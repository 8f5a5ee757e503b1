/*
 * Creates store model objects from a catalog id, a store id and the source store catalog.
 * StoreCatalogFactory creates one instance and returns it from GetAdditionalParams.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories
{
    [ExcludeFromCodeCoverage]
    public class StoreFactory : IStoreFactory
    {
        #region IStoreFactory Members

        /// <summary>
        /// Создает экземпляр типа
        /// </summary>
        /// <param name="DocumentId">id каталога</param>
        /// <param name="Id">id склада</param>
        /// <param name="ItemSource">Каталог складов</param>
        /// <returns></returns>
        public IStore Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkStoreDescriptionDocument ItemSource)
        {
            // Each call returns a new impl.Store with the three arguments passed in the same
            // order. Nothing is cached or checked here.
            return new impl.Store(DocumentId, Id, ItemSource);
        }

        #endregion
    }
}
