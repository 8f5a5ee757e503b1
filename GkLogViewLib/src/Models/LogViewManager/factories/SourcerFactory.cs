/*
 * Creates the objects the log view works with: full sourcers built from a log source or from
 * explicit ids, placeholder sourcers for missing ones, name-only template sourcers, and records
 * bound to a sourcer. Sourcers built from a log source and missing sourcers pass through the
 * injected restorer before they are returned. The other creation methods return their object
 * straight away.
 */
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.factories;

namespace GkLogViewLib.Models.LogViewManager.factories
{
    public class SourcerFactory : ISourcerFactory
    {
        private readonly ISourcerRestorer m_SourcerRestorer;

        public SourcerFactory(ISourcerRestorer SourcerRestorer)
        {
            Argument.IsNotNull("SourcersStorage", SourcerRestorer);
            m_SourcerRestorer = SourcerRestorer;
        }

        /// <summary>
        /// Copies the supplier id, id and name from the log source, then lets the restorer act on
        /// the new sourcer before returning it.
        /// </summary>
        public ISourcer Create(ILogSourcer LogSourcer, ILog Log)
        {
            var newSourcer = new Sourcer(LogSourcer.SupplierId, LogSourcer.Id, LogSourcer.Name);
            m_SourcerRestorer.Restore(newSourcer);
            return newSourcer;
        }

        /// <summary>
        /// Unlike the overload that takes a log source, this one does not pass the result through
        /// the restorer.
        /// </summary>
        public ISourcer Create(Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId, string Name)
        {
            return new Sourcer(LogSupplierId, SourcerId, Name);
        }

        /// <summary>
        /// Restored like a sourcer built from a log source, but the placeholder type is built from
        /// the supplier id and name only.
        /// </summary>
        public ISourcer CreateMissing(Id<CLogSupplier> LogSupplier, string Name)
        {
            var sourcer = new MissingSourcer(LogSupplier, Name);
            m_SourcerRestorer.Restore(sourcer);
            return sourcer;
        }

        public ISourcer CreateNamedOnlySourcer(string Name)
        {
            return new TemplateSourcer(Name);
        }

        public IRecord CreateRecord(ISourcer Sourcer, uint RecordId, TLogLevel LogLevel, System.DateTime DateTime, string Message)
        {
            return new Record(Sourcer, RecordId, LogLevel, DateTime, Message);
        }
    }
}
