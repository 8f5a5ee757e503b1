/*
 * Holds a department id for a departments dictionary. The id starts at the field's default and
 * changes only through SetId. Dispose(bool) has no body, so disposing releases nothing.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CDepartmentDataCli : IGkDepartmentData, IDisposable
    {
        private IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CDepartmentsDictionaryCli m_DictionaryCli;

        public CDepartmentDataCli(
        CDepartmentsDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            // Child logger, named with the string shown.
            m_Log = Log.Duplicate("CCDepartmentDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Overwrites the stored id; GetId returns this value until the next SetId call.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> Id)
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
