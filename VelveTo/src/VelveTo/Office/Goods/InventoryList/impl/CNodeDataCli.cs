/*
 * Holds an id for a goods node of a nodes dictionary. SetId stores the id and GetId returns it, or
 * the field's default before any SetId. Dispose(bool) has no body, so Dispose only suppresses
 * finalization.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CNodeDataCli : IGkNodeData, IDisposable
    {
        private IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CNodesDictionaryCli m_DictionaryCli;

        public CNodeDataCli(
        CNodesDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            m_Log = Log.Duplicate("CCNodeDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Overwrites the stored id; the value is not checked.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> Id)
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
