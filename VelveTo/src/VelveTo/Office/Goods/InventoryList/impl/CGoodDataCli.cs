/*
 * Holds a goods id for a goods dictionary. GetId returns the last value given to SetId, or the
 * field's default before that. Dispose(bool) has no body, so Dispose releases nothing.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CGoodDataCli : IGkGoodData, IDisposable
    {
        private IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CGoodsDictionaryCli m_DictionaryCli;

        public CGoodDataCli(
        CGoodsDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            m_Log = Log.Duplicate("CCGoodDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Stores the id as given, with no check.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> Id)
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
