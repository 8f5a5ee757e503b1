/*
 * Builds log sourcers and log records from their parts by passing the arguments straight to the
 * constructors.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;


namespace GkLogViewLib.Models.DataSource.factories
{
    public class LogDataFactory : ILogDataFactory
    {
        public ILogSourcer CreateLogSourcer(Id<CSourcer> Id, Id<CLogSupplier> LogId, string SourcerName)
        {
            var LogSourcer = new LogSourcer(Id, LogId, SourcerName);
            return LogSourcer;
        }

        public LogRecord CreateLogRecord(Id<CLogSupplier> LogId, uint RecordId, TLogLevel LogLevel, ILogSourcer LogSourcer, DateTime DateTime, String Message)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException when the sourcer is null, so
            // a record is never built without one. The sourcer in CreateLogSourcer and the message
            // here are not checked.
            Argument.IsNotNull("LogSourcer", LogSourcer);
            return new LogRecord(LogId, RecordId, LogLevel, LogSourcer, DateTime, Message);
        }
    }
}
