/*
 * Wraps one log record for display: id, time, level and message are read from the record on each
 * get, while the sourcer's name is looked up once, at construction, from the log manager by the
 * record's SourcerId.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LogManager;

namespace ObraLix.ViewModels.Configuration.LogManager
{
    public class LogRecordViewModel : GkViewModelBase
    {
        public LogRecordViewModel(ILogRecord LogRecord, ILogManager LogManager)
        {
            Argument.IsNotNull(() => LogRecord);
            Argument.IsNotNull(() => LogManager);

            this.LogRecord = LogRecord;
            var Sourcer = LogManager.GetSourcer(LogRecord.SourcerId);

            // When the manager finds no sourcer for that id, SourcerName stays null.
            if (Sourcer == null)
                return;

            SourcerName = Sourcer.Name;
        }

        public int Id { get { return (int) LogRecord.RecordId; } }

        public ILogRecord LogRecord { get; private set; }

        public string SourcerName { get; private set; }

        public DateTime Time { get { return LogRecord.Time;} }

        public TLogLevel LogLevel { get { return LogRecord.LogLevel; } }

        public string Message { get { return LogRecord.Message; } }
    }
}
