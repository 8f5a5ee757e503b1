/*
 * Gives indexed access to the GK log manager's sources and records. Counts are passed straight
 * through. Each Get call fetches the raw item by its number and wraps it through the factory, so
 * repeated calls return separate snapshot objects. Both dependencies are checked for null at
 * construction.
 */
using Catel;
using CoreCs.BaseTypes;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Models.Configuration.LogManager.factories;

namespace ObraLixImpl.Models.Configuration.LogManager.impl
{
    internal class LogManager : ILogManager
    {
        private readonly IGkLogManager m_GkLogManager;
        private readonly ILogManagerFactory m_LogManagerFactory;

        public LogManager(IGkLogManager GkLogManager, ILogManagerFactory LogManagerFactory)
        {
            Argument.IsNotNull("GkLogManager", GkLogManager);
            Argument.IsNotNull("LogManagerFactory", LogManagerFactory);
            m_GkLogManager = GkLogManager;
            m_LogManagerFactory = LogManagerFactory;
        }

        public uint GetSourcersCount()
        {
            return m_GkLogManager.GetSourcersCount();
        }

        public ILogSourcer GetSourcer(Num<CSourcer> SourcerId)
        {
            // Each call produces a new LogSourcer that copies the current id and name. It is not
            // cached.
            return m_LogManagerFactory.CreateLogSourcer(m_GkLogManager.GetSourcer(SourcerId));
        }

        public uint GetLogRecordsCount()
        {
            return m_GkLogManager.GetLogRecordsCount();
        }

        public ILogRecord GetLogRecord(Num<CRecord> RecordId)
        {
            // The record is fetched by number and copied into a new LogRecord on every call.
            return m_LogManagerFactory.CreateLogRecord(m_GkLogManager.GetLogRecord(RecordId));
        }

        public void Dispose()
        {}
    }
}
