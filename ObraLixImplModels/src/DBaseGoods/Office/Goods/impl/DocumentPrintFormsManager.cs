/*
 * Builds a fixed catalogue of document print forms from a static table that pairs each
 * DocumentPrintForms value with a reporter config key, and lets callers look a form up by type.
 * Every DocumentPrintForm keeps its key and the shared reporter service, and asks that service for
 * its URL and language codes on each read, so those follow the service's current state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.GngSession;
using ObraLix.Services.PhpReporterService;
using CoreCli;
using CoreCli.Log;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
{

    internal class DocumentPrintFormsManager : IDocumentPrintFormsManager
    {
        /// <summary>
        /// Dictionary keys are unique, so PrintForms never holds two forms of the same type and
        /// FindForm has at most one match.
        /// </summary>
        private static readonly Dictionary<DocumentPrintForms, string> m_FormConfigs = new Dictionary
            <DocumentPrintForms, string>
        {
            {DocumentPrintForms.DocReprice, "doc-reprice"},
            {DocumentPrintForms.DocPriceOrder,"doc-price-order"},
            {DocumentPrintForms.DocPriceList,"doc-price-list"},
            {DocumentPrintForms.DocTickets, "doc-tickets"},
            {DocumentPrintForms.DocIncome, "doc-income"},
            {DocumentPrintForms.DocMove, "doc-move" },
            {DocumentPrintForms.DocInvent, "doc-invent"},
            {DocumentPrintForms.DocOut, "doc-out" },
            {DocumentPrintForms.DocReturn, "doc-return" },
            {DocumentPrintForms.DocTtn, "doc-ttn" },
            {DocumentPrintForms.DocTicketsSmall, "doc-tickets-small" }
        };

        public DocumentPrintFormsManager(IPhpReporterService PhpReporterService, ILog Log)
        {
            m_Log = Log;

            PrintForms = new ObservableCollection<IDocumentPrintForm>();
            // Init runs inside the constructor, so IsManagerReady is already true when the
            // constructor returns and ManagerReady fires before outside code can have subscribed
            // to it.
            Init(PhpReporterService);
        }

        #region Private

        private readonly ILog m_Log;

        #endregion

        #region IDocumentPrintFormsManager

        public ObservableCollection<IDocumentPrintForm> PrintForms { get; private set; }
        public bool IsManagerReady { get; private set; }

        private void Init( IPhpReporterService PhpReporterService)
        {
            var result = new List<IDocumentPrintForm>();
            foreach (var decument in m_FormConfigs.Keys)
            {
                result.Add(new DocumentPrintForm(decument, m_FormConfigs[decument], PhpReporterService));
            }
            
            // Clearing first keeps a repeated Init from leaving the old forms beside the new ones.
            PrintForms.Clear();
            result.ForEach(Add);

            IsManagerReady = true;
            OnManagerReady();
        }

        /// <summary>
        /// Returns the matching form, or null when the type has no entry in the table.
        /// </summary>
        public IDocumentPrintForm FindForm(DocumentPrintForms Form)
        {
            return PrintForms.FirstOrDefault(PrintForm => PrintForm.FormType == Form);
        }

        private void Add(IDocumentPrintForm PrintForm)
        {
            PrintForms.Add(PrintForm);
        }

        public void Dispose()
        {

        }

        public event EventHandler ManagerReady;

        protected virtual void OnManagerReady()
        {
            // Copying the delegate to a local keeps a subscriber removed on another thread between
            // the check and the call from causing a NullReferenceException.
            var handler = ManagerReady;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        #endregion
    }
    #region DocumentPrintForm

    internal class DocumentPrintForm : IDocumentPrintForm
    {
        private readonly string m_Config;
        private readonly IPhpReporterService m_PhpReporterService;

        public DocumentPrintForm(DocumentPrintForms FormType, string Config, IPhpReporterService PhpReporterService)
        {
            m_Config = Config;
            m_PhpReporterService = PhpReporterService;
            this.FormType = FormType;
        }
        
        public DocumentPrintForms FormType { get; private set; }
        /// <summary>
        /// Recomputed from the stored config key on every read, so a change in the service shows up
        /// without rebuilding the form.
        /// </summary>
        public string Url
        {
            get { return m_PhpReporterService.FormatUrl(m_Config); }
        }

        public string SystemLangCode
        {
            get { return m_PhpReporterService.SystemLangCode; }
        }

        /// <summary>
        /// Writes go straight to the shared service, so setting the language on one form changes it
        /// for every form built with that service instance.
        /// </summary>
        public string PrintLangCode
        {
            get { return m_PhpReporterService.ReportLangCode; }
            set { m_PhpReporterService.ReportLangCode = value; }
        }
    }

    #endregion
}
