/*
 * Adapts a goods description document held in a list to the goods catalog model. Each operation
 * looks up the list entry by this document's own Id and forwards the call with that Id; if the
 * entry is missing or is not a goods document, the operation returns InvalidOperation. Catalog
 * updates refresh the error-id set before the base update runs.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl
{
    internal class GoodDescriptionDocument : DescriptionDocument<COfficeGood, IGood, IGkGood, IGkGoodDescriptionDocument, IGkGoodDescriptionList>, IGoodDescriptionDocument
    {
        /// <summary>
        /// Same list given to the base constructor, kept here for the forwarding operations.
        /// </summary>
        private readonly IGkGoodDescriptionList m_ItemSource;

        public GoodDescriptionDocument(Id<CDocument> Id, IGkGoodDescriptionList ItemSource, ILog Log, ICatalogItemFactory<COfficeGood, IGood, IGkGood, IGkGoodDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
        {
            m_ItemSource = ItemSource;
        }

        public Result RestoreRemovedGoods(Id<CMisc> ItemId)
        {
            // ItemId is only forwarded; the lookup always uses the document Id.
            var item = m_ItemSource.GetListItemById(Id) as IGkGoodDescriptionDocument;
            if (item == null)
            {
                return CoreCli.ResCode.InvalidOperation;
            }
            return item.RestoreRemovedGoods(Id, ItemId);
        }

        public Result RemoveUnusedGoods(TUnusedGoodsInterval Interval)
        {
            var item = m_ItemSource.GetListItemById(Id) as IGkGoodDescriptionDocument;
            if (item == null)
            {
                return CoreCli.ResCode.InvalidOperation;
            }
            return item.RemoveUnusedGoods(Id, Interval);
        }

        protected override void UpdateCatalog(IGkGoodDescriptionList ItemSource)
        {
            var item = ItemSource.GetListItemById(Id) as IGkGoodDescriptionDocument;
            if (item == null)
            {
                return;
            }
            // Takes a snapshot with ToList so that removals do not change the sequence being
            // iterated.
            m_ItemsWithErrors.ToList().ForEach(Id1 => m_ItemsWithErrors.Remove(Id1));
            // The count is read once, so indices run from 0 to count minus one.
            for (uint i = 0, t = item.GetItemsWithErrorsCount(); i < t; i++)
            {
                var id = item.GetItemWithErrorByIndex(i);
                m_ItemsWithErrors.Add(id);
            }
            base.UpdateCatalog(ItemSource);
        }
    }
}
