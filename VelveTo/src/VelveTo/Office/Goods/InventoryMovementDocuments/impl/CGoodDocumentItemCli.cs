/*
 * Abstract base for a goods document item. It keeps the item's id and a per-item error list, which
 * starts empty. Derived items provide the article, alarms and increase percentage. Dispose(bool)
 * has no body, so disposal only suppresses finalization.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using VelveTo.Common;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    internal abstract class CGoodDocumentItemCli : IGkGoodDocumentItem, IDisposable
    {
        protected IGkLog m_Log;
        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        protected IList<Result> m_Errors;
        /// <summary>
        /// Default until SetId is called; GetId returns the last stored value.
        /// </summary>
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> m_Id;

        public abstract void GetGoodsArticle(IUpdatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGood>> Value);

        /// <summary>
        /// The alarms come back as a list of results.
        /// </summary>
        public abstract IList<Result> GetAlarm();

        public abstract void GetIncPercent(IUpdatableValue<Int32?> Value);

        /// <summary>
        /// The log name and a fresh error list are set before any derived constructor body runs.
        /// </summary>
        public CGoodDocumentItemCli(IGkLog Log)
        {
            m_Log = Log.Duplicate("CGoodDocumentItemCli");
            m_Errors = new List<Result>();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Overwrites the id; an owner that reuses one item for many lookups relies on this.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id)
        {
            m_Id = Id;
        }

        /// <summary>
        /// Calls the empty Dispose(bool), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
