/*
 * Base for inventory movement document managers, extended by CDecomeDocumentManagerCli and
 * CIncomeDocumentManagerCli. It keeps a single update-mode flag and declares the item,
 * department-fill, number and comment operations each manager implements. It also turns item-list
 * change notices into ItemsListChanged events of the CDocumentManagerCli base. Derived managers
 * chain their Dispose(bool) overrides to this one.
 */
using System.Collections.Generic;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    internal abstract partial class CGoodDocumentManagerCli<TGoodDocument, TItem>
        : VelveTo.SalesManager.impl.CDocumentManagerCli
         , VelveTo.Office.Goods.InventoryMovementDocuments.IGkGoodDocumentManager<TGoodDocument, TItem>
         , System.IDisposable
        where TGoodDocument : class, VelveTo.Office.Goods.InventoryMovementDocuments.IGkGoodDocument<TItem>
        where TItem : class, VelveTo.Office.Goods.InventoryMovementDocuments.IGkGoodDocumentItem
    {
        /// <summary>
        /// A boolean, not a nesting count: two BeginUpdate calls followed by one EndUpdate leave
        /// update mode off.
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
        /// Implemented by each concrete manager. Results come back as CoreCli.Result, and a created
        /// item's id comes back through NewItemId.
        /// </summary>
        public abstract CoreCli.Result CreateNewDocumentItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> NewItemId);
        public abstract CoreCli.Result RemoveDocumentItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id);

        /// <summary>
        /// Takes the target document, a department id and a list object supplied by the caller.
        /// </summary>
        public abstract CoreCli.Result AddGoodsByDepartment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> DepartmentId, List<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>> NewItemList);

        /// <summary>
        /// Per-document setters for number and comment, each reporting through CoreCli.Result.
        /// </summary>
        public abstract CoreCli.Result SetGoodDocumentNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, string Value);
        public abstract CoreCli.Result SetGoodDocumentComment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, string Value);

        /// <summary>
        /// Raises ItemsListChanged with this manager as sender, passing the arguments through.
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
        /// Dispose(true) reaches the derived override first; finalization is then suppressed for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
