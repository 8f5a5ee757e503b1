/*
 * Creates supplier managers on demand by passing the supplier factory given at construction,
 * together with the caller's log, into each new LogSuppliersManager.
 */
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;

using CoreCli.Log;

namespace GkLogViewLib.Models.DataSource.factories
{
    public class LogSuppliersManagerFactory : ILogSuppliersManagerFactory
    {
        /// <summary>
        /// Set once in the constructor and shared by every manager this factory creates.
        /// </summary>
        private readonly ILogSupplierFactory m_LogSupplierFactory;

        //------------------------------------------------------------------------------
        //------------------------------------------------------------------------------
        public LogSuppliersManagerFactory ( ILogSupplierFactory LogSupplierFactory)
        {
            m_LogSupplierFactory = LogSupplierFactory;
        }

        //------------------------------------------------------------------------------
        public ILogSuppliersManager Create ( ILog Log)
        {
            // Each call builds a fresh manager, and nothing is cached.
            return new LogSuppliersManager ( m_LogSupplierFactory, Log);
        }

    } // class LogSuppliersManagerFactory

} // namespace
