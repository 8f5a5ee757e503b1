/*
 * Holds a country id for a countries dictionary. GetId returns whatever SetId last stored, or the
 * field's default before any call. Dispose(bool) has no body, so Dispose does no cleanup of its
 * own beyond suppressing finalization.
 */
using System;
using CoreCli.Log;
using BaseTypes = CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{

    internal partial class CCountryDataCli : IGkCountryData, IDisposable
    {
        private IGkLog m_Log;
        private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> m_Id;
        /// <summary>
        /// Dictionary passed in at construction; no method in this class reads it.
        /// </summary>
        private CCountriesDictionaryCli m_DictionaryCli;

        public CCountryDataCli(
        CCountriesDictionaryCli DictionaryCli,
        IGkLog Log)
        {

            m_Log = Log.Duplicate("CCountryDataCli");
            m_DictionaryCli = DictionaryCli;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
        }

        public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> GetId()
        {
            return m_Id;
        }
        /// <summary>
        /// Overwrites the stored id without validating it.
        /// </summary>
        public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> Id)
        {
            m_Id = Id;
        }

        /// <summary>
        /// Nothing is released here; this method only calls the empty Dispose(bool) and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
