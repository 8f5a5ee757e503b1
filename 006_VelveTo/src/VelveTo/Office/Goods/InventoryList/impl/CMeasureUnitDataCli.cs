using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal class CMeasureUnitDataCli : IGkMeasureUnitData, IDisposable
    {
        private IGkLog m_Log;
        private BaseTypes.Id<BaseTypes.COfficeMeasureUnit> m_Id;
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

        public virtual BaseTypes.Id<BaseTypes.COfficeMeasureUnit> GetId()
        {
            return m_Id;
        }
        public void SetId(BaseTypes.Id<BaseTypes.COfficeMeasureUnit> Id)
        {
            m_Id = Id;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
