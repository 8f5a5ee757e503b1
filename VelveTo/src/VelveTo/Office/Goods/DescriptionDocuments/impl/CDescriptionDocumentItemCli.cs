using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    /// <summary>
    /// Base of the records of a catalog: one object serves the whole catalog, the catalog sets the record's Id
    /// (SetId) before handing it out.
    /// </summary>
    internal abstract class CDescriptionDocumentItemCli<TId> : IGkDescriptionDocumentItem<TId>, IDisposable
        where TId : struct
    {
        protected IGkLog m_Log;
        private Id<CMisc> m_Id;

        protected CDescriptionDocumentItemCli(IGkLog Log)
        {
            m_Log = Log;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual Id<CMisc> GetId()
        {
            return m_Id;
        }

        public void SetId(Id<CMisc> Id)
        {
            m_Id = Id;
        }

        public abstract void GetCanRemove(IUpdatableValue<bool?> Value);

        public abstract void GetNum(IUpdatableValue<Num<TId>> Value);

        public abstract void GetName(IUpdatableValue<string> Value);
    }
}
