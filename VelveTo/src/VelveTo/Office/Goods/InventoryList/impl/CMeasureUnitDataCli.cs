/*
 * Holds a measure unit id for a measure units dictionary. The id is the field's default until
 * SetId replaces it, and GetId returns it unchanged. Dispose(bool) has no body, so disposing frees
 * nothing.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CMeasureUnitDataCli : IGkMeasureUnitData, IDisposable
    {
        private IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CMeasureUnitsDictionaryCli m_DictionaryCli;

        public CMeasureUnitDataCli(
        CMeasureUnitsDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            m_Log = Log.Duplicate("CCMeasureUnitDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Replaces the stored id without validation; the last call wins.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> Id)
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
