/*
 * Common base for the goods description lists. It adds an update-mode flag, and it declares the
 * catalog item create and remove operations each list must implement. It also forwards item-list
 * change notices to the ItemsListChanged event of the CDocumentManagerCli base. Derived lists
 * override Dispose(bool) to free their document and then call this version.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal abstract partial class CDescriptionDocumentListCli<TCatalog, TItem, TId>
        : VelveTo.SalesManager.impl.CDocumentManagerCli
         , VelveTo.Office.Goods.DescriptionDocuments.IGkDescriptionDocumentList<TCatalog, TItem, TId>
         , System.IDisposable
        where TCatalog : class, VelveTo.Office.Goods.DescriptionDocuments.IGkDescriptionDocument<TItem, TId>
        where TItem : class, VelveTo.Office.Goods.DescriptionDocuments.IGkDescriptionDocumentItem<TId>
        where TId : struct
    {
        /// <summary>
        /// A plain flag rather than a counter: BeginUpdate twice followed by EndUpdate once leaves
        /// it false.
        /// </summary>
        protected bool m_InUpdateMode;

        public override void EndUpdate()
        {
            m_InUpdateMode = false;
        }

        public override void BeginUpdate()
        {
            m_InUpdateMode = true;
        }

        /// <summary>
        /// Each concrete list implements these two. Outcomes are reported as CoreCli.Result, and a
        /// created item's id comes back through NewItemId.
        /// </summary>
        public abstract CoreCli.Result CreateNewCatalogItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> NewItemId);
        public abstract CoreCli.Result RemoveCatalogItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id);

        /// <summary>
        /// Raises ItemsListChanged with this list as sender and the arguments unchanged.
        /// </summary>
        public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
        {
            raise_ItemsListChanged(this, Args);
        }

        protected bool IsInUpdateMode()
        {
            return m_InUpdateMode;
        }
        protected void SetUpdateModeFlag(bool NewUpdateState)
        {
            m_InUpdateMode = NewUpdateState;
        }

        // IDisposable
        protected virtual void Dispose(bool fDisposing)
        {
        }
        /// <summary>
        /// Dispose(true) dispatches to the derived override, then finalization is suppressed for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
