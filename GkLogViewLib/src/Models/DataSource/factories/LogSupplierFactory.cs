/*
 * Builds log suppliers for a log file path. Each supplier gets the same record-reader factory, log
 * factory, update-event generator and batch size, all fixed when the factory is constructed. Only
 * the supplier id, the path and the log vary from call to call.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.DataLayer.v2.factories;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;

namespace GkLogViewLib.Models.DataSource.factories
{
    public class LogSupplierFactory : ILogSupplierFactory
    {
        private readonly ILogRecordReaderFactory m_LogRecordReaderFactory;
        private readonly ILogFactory m_LogFactory;
        private readonly IUpdateEventGenerator m_UpdateEventGenerator;
        /// <summary>
        /// Handed unchanged to every supplier. It is 100 when the caller omits it.
        /// </summary>
        private readonly uint m_BatchSize;

        public LogSupplierFactory(ILogRecordReaderFactory LogRecordReaderFactory, ILogFactory LogFactory, IUpdateEventGenerator UpdateEventGenerator, uint BatchSize = 100)
        {
            m_LogRecordReaderFactory = LogRecordReaderFactory;
            m_LogFactory = LogFactory;
            m_UpdateEventGenerator = UpdateEventGenerator;
            m_BatchSize = BatchSize;
        }

        /// <summary>
        /// The first argument becomes the new supplier's id as given. Nothing here advances a
        /// counter, so the caller must pass a distinct id for each supplier.
        /// </summary>
        public ILogSupplier Create(Id<CLogSupplier> NextLogSupplierIdCounter, string LogFilePath, ILog Log)
        {
            return new LogSupplier(
                NextLogSupplierIdCounter, 
                LogFilePath, 
                m_BatchSize, 
                m_LogFactory, 
                m_LogRecordReaderFactory, 
                m_UpdateEventGenerator, 
                Log);
        }
    }
}
