/*
 * Wraps a native country documents pointer as a managed description list. The constructor keeps
 * the pointer, gets a documents object from it through Module1 and gives that object to the
 * CDocumentManagerCli base. It then builds one CCountryDescriptionDocumentCli that shares the same
 * documents object and points back to this list. GetDocumentBase hands that document out, and
 * Dispose releases it before the base.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CCountryDescriptionListCli
        : CDescriptionDocumentListCli<IGkCountryDescriptionDocument, IGkCountry, CoreCs.BaseTypes.COfficeCountry>
         , IGkCountryDescriptionList
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseDocCountries* m_DBaseDocCountries;
        CCountryDescriptionDocumentCli m_CountryDescriptionDocument;

        public unsafe CCountryDescriptionListCli(Selsavio.DBaseAgentGoods.IDBaseDocCountries* DBaseDocCountries, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CCountryDescriptionDocumentList"))
        {
            // Set only after every step succeeds. If SetBaseDocumentsManager or the document
            // constructor throws, the finally block runs base disposal and the exception still
            // propagates to the caller.
            bool fSucceeded = false;
            try
            {
                m_DBaseDocCountries = DBaseDocCountries;
                // Must come before the document is built, because the document receives whatever
                // GetBaseDocumentsManager returns.
                this.SetBaseDocumentsManager(Module1.DBaseDocCountriesGetDocuments(DBaseDocCountries));
                m_CountryDescriptionDocument = new CCountryDescriptionDocumentCli(this.GetBaseDocumentsManager(), this, Log);
                fSucceeded = true;
            }
            finally { if (!fSucceeded) base.Dispose(true); }
        }

        public unsafe Selsavio.DBaseAgentGoods.IDBaseDocCountries* GetDBaseDocCountriesManager()
        {
            return m_DBaseDocCountries;
        }

        // VelveTo.Common.impl.CDocumentBaseCli
        protected override VelveTo.Common.impl.CDocumentBaseCli GetDocumentBase()
        {
            // Returns the document made in the constructor, or null once Dispose has cleared it.
            return m_CountryDescriptionDocument;
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool fDisposing)
        {
            // Both branches release the document and reach the base from a finally block. Base
            // cleanup therefore runs even if the document's Dispose throws. The branches differ
            // only in the flag passed on.
            if (fDisposing)
            {
                try
                {
                    // Clearing the field makes a repeated Dispose skip the document.
                    if (m_CountryDescriptionDocument != null) { m_CountryDescriptionDocument.Dispose(); m_CountryDescriptionDocument = null; }
                }
                finally { base.Dispose(true); }
            }
            else
            {
                try
                {
                    if (m_CountryDescriptionDocument != null) { m_CountryDescriptionDocument.Dispose(); m_CountryDescriptionDocument = null; }
                }
                finally { base.Dispose(false); }
            }
        }
    }
}
