/*
 * Wraps a natively allocated available-goods block for managed callers of the sales goods manager.
 * The constructor allocates and constructs the block, the count and validity queries read through
 * its pointer, and DestroyData destructs and frees it once, reached from either Dispose or the
 * finalizer. A single CGoodsCli instance is reused for every lookup, so GetGoodsById retargets it
 * by id instead of creating a new object. Subscribers are notified when GoodsSectionUpdated
 * forwards its arguments through raise_ItemsChanged, with this manager as the sender.
 */
using System;

using Selsavio;

using VelveTo;
using VelveTo.Common;
using VelveTo.Common.impl;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.GoodsManager.impl
{
    public partial class CSalesGoodsManagerCli : IGkSalesGoodsManager, IDisposable
    {
        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1) 
        {
            // Copying the delegate to a local means a handler unsubscribed between the null check
            // and the call cannot leave a null invocation.
            EventHandler<ItemsChangedEventArgs> events = this.ItemsChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }

        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
        protected virtual void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1) 
        {
            // Same local-copy pattern as raise_ItemsChanged, so the check and the call see one
            // delegate.
            EventHandler<ItemsListChangedEventArgs> events = this.ItemsListChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }
        //------------------------------------------------------------------------------
        public unsafe CSalesGoodsManagerCli(ISalesGoodsManager *GoodsManager, IGkLog Log)
        {
            m_Log = Log;
            m_GoodsManager = GoodsManager;
            m_Goods = new CGoodsCli(this, Log);
            // Raw storage is obtained first and constructed separately, so that a failed
            // construction can still give the block back.
            ISalesGoodsManager.CAvailableGoods* AvailableGoods = (ISalesGoodsManager.CAvailableGoods*)Module1.@new(4u);
            // Stays false if ConstructAvailableGoods throws, which tells the finally block to free
            // the raw allocation.
            bool fConstructed = false;
            try
            {
                // A null allocation leaves m_AvailableGoods null, which IsValid then reports as
                // false; otherwise the field holds the pointer the construct call returns.
                m_AvailableGoods = AvailableGoods != null ? Module1.ConstructAvailableGoods(AvailableGoods) : null;
                fConstructed = true;
            }
            finally
            {
                // Runs only on failure; after success the block belongs to m_AvailableGoods and is
                // freed in DestroyData.
                if (!fConstructed)
                    Module1.delete(AvailableGoods);
            }
        }
        //------------------------------------------------------------------------------
        ~CSalesGoodsManagerCli()
        {
            // The finalizer reaches DestroyData, so the native block is freed here if Dispose was
            // never called.
            Dispose(false);
        }
        //------------------------------------------------------------------------------
        public virtual unsafe uint GetGoodsCount()
        {
            // Dereferences the pointer without a null check; IsValid is the way to confirm a
            // constructed, not yet destroyed block.
            return m_AvailableGoods->GetCountItems();
        }
        //------------------------------------------------------------------------------
        public virtual IGkGoods GetGoodsById(Id<CGoods> GoodsId)
        {
            // Every call returns the same object after SetId, so a reference from an earlier call
            // is retargeted to GoodsId as well.
            m_Goods.SetId(GoodsId);
            return m_Goods;
        }
        //------------------------------------------------------------------------------
        public virtual void EndUpdate()
        {
            m_InUpdateMode = false;
        }
        //------------------------------------------------------------------------------
        public virtual unsafe bool IsValid()
        {
            // Null means never constructed or already released; only a non-null block is asked for
            // its own validity.
            return m_AvailableGoods != null && m_AvailableGoods->IsValid();
        }
        //------------------------------------------------------------------------------
        public void GoodsSectionUpdated(ItemsChangedEventArgs ChangedItems)
        {
            // Passes the arguments on unchanged, with this manager as the sender.
            raise_ItemsChanged(this, ChangedItems);
        }
        //------------------------------------------------------------------------------
        public unsafe ISalesGoodsManager.CAvailableGoods *GetAvailableGoods()
        {
            return m_AvailableGoods;
        }
        //------------------------------------------------------------------------------
        private bool IsInUpdateMode()
        {
            return m_InUpdateMode;
        }
        //------------------------------------------------------------------------------
        private void SetUpdateModeFlag(bool NewUpdateState)
        {
            m_InUpdateMode = NewUpdateState;
        }
        //------------------------------------------------------------------------------
        private void ReleaseData()
        {
            DestroyData();
        }
        //------------------------------------------------------------------------------
        private unsafe void DestroyData()
        {
            if (m_AvailableGoods != null)
            {
                // m_Goods is disposed only if it implements IDisposable, and only while the native
                // block still exists.
                IDisposable Goods = m_Goods as IDisposable;
                if (Goods != null)
                    Goods.Dispose();
                // Destruct, then free, then null the field, so a second Dispose or the later
                // finalizer skips this block.
                ISalesGoodsManager.CAvailableGoods* AvailableGoods = m_AvailableGoods;
                Module1.DestructAvailableGoods(AvailableGoods);
                Module1.delete(AvailableGoods);
                m_AvailableGoods = null;
            }
        }
        //------------------------------------------------------------------------------
        protected virtual void Dispose(bool a)
        {
            // Both branches end in DestroyData, so explicit disposal and finalization release the
            // same resources.
            if (a)
                ReleaseData();
            else
                DestroyData();
        }
        public void Dispose()
        {
            Dispose(true);
            // The native block is already freed, so the finalizer no longer needs to run.
            GC.SuppressFinalize(this);
        }
        //------------------------------------------------------------------------------
        private IGkLog m_Log;
        //------------------------------------------------------------------------------
        private CGoodsCli m_Goods;
        //------------------------------------------------------------------------------
        private bool m_InUpdateMode;
        //------------------------------------------------------------------------------
        unsafe private ISalesGoodsManager *m_GoodsManager;
        //------------------------------------------------------------------------------
        unsafe private ISalesGoodsManager.CAvailableGoods *m_AvailableGoods;
        //------------------------------------------------------------------------------
    }
}
