/*
 * Holds a barcode string id for a barcodes dictionary. SetId stores the id and GetId returns it,
 * null before any SetId. Dispose(bool) is empty, so Dispose only suppresses finalization.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CBarcodeDataCli : IGkBarcodeData, IDisposable
    {
        private IGkLog m_Log;
        private string m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CBarcodesDictionaryCli m_DictionaryCli;

        /// <summary>
        /// The log name passed to Duplicate is used as it stands.
        /// </summary>
        public CBarcodeDataCli(
        CBarcodesDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            // Child logger for this object.
            m_Log = Log.Duplicate("CCBarcodeDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual string GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Replaces the id outright; the new value is not checked.
        /// </summary>
        public void SetId(string Id)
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
