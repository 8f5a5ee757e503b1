/*
 * Manages description documents and adds a way to pick the document that belongs to the current
 * project. The item list, the dispatcher and document creation come from the DocumentManager base
 * with the injected factory.
 */
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl
{
    public abstract class DescriptionList<TCatalog, TGkCatalog, TGkItem, TItem, TGkItemSource, TId>
        : DocumentManager<TCatalog, TGkCatalog, TGkItemSource>,
          IDescriptionList<TCatalog, TItem, TId>
        where TCatalog : class, IDescriptionDocument<TId, TItem>
        where TGkCatalog : class, IGkDescriptionDocument<TGkItem, TId>
        where TGkItem : class, IGkDescriptionDocumentItem<TId>
        where TItem : class, IDescriptionDocumentItem<TId>
        where TGkItemSource : class, IGkDescriptionDocumentList<TGkCatalog, TGkItem, TId>
        where TId : struct
    {
        protected DescriptionList(TGkItemSource GkDocumentManager, IListManagerItemFactory<TCatalog, TGkCatalog, CDocument, TGkItemSource> ItemFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
        }

        #region IDescriptionList<TItem> Members

        /// <summary>
        /// Returns the first document whose GetIsCurrentProject is true; a document that gives
        /// false or null (its catalog not found) is skipped, and null is returned when no document
        /// qualifies.
        /// </summary>
        public TCatalog GetCurrent()
        {
            return Items.FirstOrDefault(t => t.GetIsCurrentProject() == true);
        }

        #endregion
    }
}
