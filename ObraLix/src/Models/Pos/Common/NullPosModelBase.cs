/*
 * Base for POS null objects: it supplies a default-constructed Id<TId>, two Update overloads that
 * do nothing, and an Updated event that only OnUpdated can raise.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.BarcodeCollector;

namespace ObraLix.Models.Pos.Common
{
    [ExcludeFromCodeCoverage]
    public class NullPosModelBase<TId> : NullModelBase, IUpdatableModel<TId> where TId : struct
    {
        private readonly Id<TId> m_Id = new Id<TId>();
        public Id<TId> Id { get { return m_Id; } }

        public void Update()
        {
        }

        public event EventHandler<EventArgs> Updated;

        public void Update(ItemsListChangedData UpdateData)
        {
        }

        protected virtual void OnUpdated()
        {
            // The handler is copied to a local first, so a handler removed on another thread
            // between the check and the call cannot cause a NullReferenceException.
            var e = Updated;
            if (e != null)
            {
                e(this, EventArgs.Empty);
            }
        }
    }
}
