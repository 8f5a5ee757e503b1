/*
 * Wraps raw GK log records and log sources in model objects. Each call creates a new wrapper. The
 * wrapper copies its values from the GK object when it is constructed.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Models.Configuration.LogManager.factories;
using ObraLixImpl.Models.Configuration.LogManager.impl;

namespace ObraLixImpl.Models.Configuration.LogManager.factories
{
    [ExcludeFromCodeCoverage]
    public class LogManagerFactory : ILogManagerFactory
    {
        public ILogRecord CreateLogRecord(IGkLogRecord GkLogRecord)
        {
            var retval = new LogRecord(GkLogRecord);
            return retval;
        }

        public ILogSourcer CreateLogSourcer(IGkLogSourcer GkLogSourcer)
        {
            var retval = new LogSourcer(GkLogSourcer);
            return retval;
        }
    }
}
