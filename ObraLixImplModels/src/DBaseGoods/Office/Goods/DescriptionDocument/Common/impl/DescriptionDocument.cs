/*
 * Keeps an observable list of items that mirrors one catalog in a catalog manager, found by the
 * document's Id. A full refresh looks the catalog up in the manager and rebuilds Items through the
 * item factory. The variant that carries change data goes to UpdateCatalog, which subclasses can
 * override. Adding and removing items go straight to the manager, so Items shows them only after
 * the manager reports back through UpdateData. Lookups by code or id search the current Items
 * list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLixImpl.Models.Common.impl;
using CoreCli.Log;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl
{
    internal abstract class DescriptionDocument<TId, TItem, TGkItem, TGkCatalog, TGkCatalogManager> : DocumentBase<TGkCatalog, TGkCatalogManager>,
        IDescriptionDocument<TId, TItem>
        where TId : struct
        where TItem : class, IDescriptionDocumentItem<TId>
        where TGkItem : class, IGkDescriptionDocumentItem<TId>
        where TGkCatalog : class, IGkDescriptionDocument<TGkItem, TId>
        where TGkCatalogManager : class, IGkDescriptionDocumentList<TGkCatalog, TGkItem, TId>
    {
        private readonly TGkCatalogManager m_ItemSource;
        /// <summary>
        /// Builds each TItem from the document id, an item id and the catalog; both the full
        /// rebuild and InsertItem use it.
        /// </summary>
        private readonly ICatalogItemFactory<TId, TItem, TGkItem, TGkCatalog> m_ItemFactory;
        private readonly DispatcherEditableValue<string> m_Filter = new DispatcherEditableValue<string>();
        private readonly FastObservableCollection<TItem> m_Items = new FastObservableCollection<TItem>();
        /// <summary>
        /// Ids of items flagged with errors; it is protected so subclasses can maintain it, and
        /// ItemsWithErrors exposes it.
        /// </summary>
        protected readonly ObservableCollection<Id<CMisc>> m_ItemsWithErrors = new ObservableCollection<Id<CMisc>>();

        protected DescriptionDocument(Id<CDocument> Id, TGkCatalogManager ItemSource, ILog Log, ICatalogItemFactory<TId, TItem, TGkItem, TGkCatalog> ItemFactory)
            : base(Id, ItemSource, Log)
        {
            // Throws for a null factory before any field is set; ItemSource goes to the base
            // without a check here.
            Catel.Argument.IsNotNull("ItemFactory", ItemFactory);
            m_ItemFactory = ItemFactory;
            m_ItemSource = ItemSource;
            m_Items = new FastObservableCollection<TItem>();
        }

        protected ICatalogItemFactory<TId, TItem, TGkItem, TGkCatalog> ItemFactory { get {return m_ItemFactory;} }

        #region DescriptionDocument Members

        public ObservableCollection<TItem> Items { get { return m_Items; } }

        public ObservableCollection<Id<CMisc>> ItemsWithErrors { get { return m_ItemsWithErrors; } }

        public IValue<string> Filter { get { return m_Filter; } }

        /// <summary>
        /// Either list may be null and is then skipped; removals run before additions, each id
        /// converted with To&lt;CMisc&gt;(), so an id listed in both ends up in the collection.
        /// </summary>
        private void UpdateErrors(ItemsListChangedData UpdateData)
        {
            if (UpdateData.Removed != null)
            {
                UpdateData.Removed
                          .ForEach(ItemId => m_ItemsWithErrors.Remove(ItemId.To<CMisc>()));
            }
            if (UpdateData.Added != null)
            {
                UpdateData.Added
                          .ForEach(ItemId => m_ItemsWithErrors.Add(ItemId.To<CMisc>()));
            }
        }

        /// <summary>
        /// Asks the manager to create an item in this document's catalog and returns the manager's
        /// Result as is; Items changes only when the manager later reports the new item.
        /// </summary>
        public Result AddItem(out Id<CMisc> NewItemId)
        {
            return m_ItemSource.CreateNewCatalogItem(this.Id, out NewItemId);
        }

        public Result RemoveItem(Id<CMisc> ItemId)
        {
            return m_ItemSource.RemoveCatalogItem(this.Id, ItemId);
        }

        /// <summary>
        /// A null string returns InvalidArg and leaves Filter unchanged; an empty string is
        /// accepted and stored.
        /// </summary>
        public Result SetFilter(string FilterString)
        {
            if (FilterString == null)
                return Result.InvalidArg;
            m_Filter.Value = FilterString;
            return Result.Ok;
        }

        /// <summary>
        /// Linear search of Items that compares each item's code value; returns the first match, or
        /// null when nothing matches or Items is empty.
        /// </summary>
        public TItem FindItemByCode(Num<TId> ItemCode)
        {
            return Items.FirstOrDefault(t => t.Code.GetVal() == ItemCode);
        }

        public TItem FindItemById(Id<CMisc> ItemId)
        {
            return Items.FirstOrDefault(t => t.Id == ItemId);
        }

        /// <summary>
        /// Returns null when the manager has no catalog with this Id or it is not a TGkCatalog;
        /// otherwise the catalog writes its flag into a fresh holder, whose Value is returned.
        /// </summary>
        public bool? GetIsCurrentProject()
        {
            var catalog = m_ItemSource.GetListItemById(Id) as TGkCatalog;
            if (catalog == null)
                return null;
            var isCurrentProject = new UpdatableValue<bool?>();
            catalog.GetIsCurrentProject(isCurrentProject);
            return isCurrentProject.Value;
        }

        private void UpdateCatalogBase(TGkCatalog Catalog)
        {
            // The clear happens before notifications are suspended, so observers see the list
            // emptied at once; Catel batches the adds that follow and reports them together when
            // the using block ends.
            m_Items.Clear();
            using (m_Items.SuspendChangeNotifications())
            {
                // Count is read once, and entries the catalog returns as null are skipped, so a
                // count of 3 with index 1 null yields 2 items.
                for (uint i = 0, count = Catalog.GetCatalogItemsCount(); i < count; i++)
                {
                    var it = Catalog.GetCatalogItemByIndex(i);
                    if (it == null)
                        continue;
                    var id = it.GetId();
                    m_Items.Add(m_ItemFactory.Create(Id, id, Catalog));
                }
            }
        }

        /// <summary>
        /// Removes only the first item with this id; nothing happens if none matches.
        /// </summary>
        private void DeleteItem(Id<CMisc> Id)
        {
            var item = m_Items.FirstOrDefault(t => t.Id == Id);
            if (item != null)
                m_Items.Remove(item);
        }

        /// <summary>
        /// Appends the new item at the end of Items, whatever its position in the catalog.
        /// </summary>
        private void InsertItem(Id<CMisc> ItemId, TGkCatalog catalog)
        {
            var item = ItemFactory.Create(Id, ItemId, catalog);
            m_Items.Add(item);
        }
        #endregion
        #region DocumentBase[TItemSource] Members
        /// <summary>
        /// Full refresh path, passed on to the overridable UpdateCatalog.
        /// </summary>
        protected override void UpdateData(TGkCatalogManager ItemSource)
        {
            UpdateCatalog(ItemSource);
        }

        protected override void UpdateData(TGkCatalogManager ItemSource, ItemsListChangedData UpdateData)
        {
            UpdateCatalog(ItemSource, UpdateData);
        }

        /// <summary>
        /// If the manager has no catalog with this Id, Items keeps its previous contents.
        /// </summary>
        protected virtual void UpdateCatalog(TGkCatalogManager ItemSource)
        {
            var catalog = ItemSource.GetListItemById(Id) as TGkCatalog;
            if (catalog != null)
                UpdateCatalogBase(catalog);
        }

        protected virtual void UpdateCatalog(TGkCatalogManager ItemSource, ItemsListChangedData UpdateData)
        {
            // Do nothing by default
        }
        #endregion
    }
}
