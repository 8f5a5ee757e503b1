/*
 * Builds BackgroundLogReader instances. Each one combines the arguments of a single call (log
 * file, log id, batch size, update generator and log) with the data and executor factories that
 * were injected once at construction.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;

namespace GkLogViewLib.Models.DataSource.factories
{
  public class LogRecordReaderFactory : ILogRecordReaderFactory
  {
    private readonly ILogDataFactory m_LogDataFactory;
    private readonly IExecutorFactory m_ExecutorFactory;

    public LogRecordReaderFactory(ILogDataFactory LogDataFactory, IExecutorFactory ExecutorFactory)
    {
      // Both factories are checked here, so a null argument throws at construction rather than
      // later in Create. Create itself does not check its own arguments.
      Catel.Argument.IsNotNull("LogDataFactory", LogDataFactory);
      Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

      m_LogDataFactory = LogDataFactory;
      m_ExecutorFactory = ExecutorFactory;
    }

    /* ILogRecordReaderFactory members */

    public ILogRecordReader Create(GkLogViewTypesLib.DataLayer.v2.ILogFile LogFile, Id<CLogSupplier> LogId, UInt32 BatchSize, GkLogViewTypesLib.DataLayer.v2.IUpdateEventGenerator UpdateEventGenerator, ILog LogReaderLog)
    {
      return new BackgroundLogReader(LogFile, LogId, BatchSize, m_LogDataFactory, UpdateEventGenerator, m_ExecutorFactory, LogReaderLog);
    }
  }
}
