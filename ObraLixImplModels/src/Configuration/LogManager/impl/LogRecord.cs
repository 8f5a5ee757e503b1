/*
 * Holds an unchangeable copy of one GK log record: source, record number, time, level and message.
 * All five values are read once in the constructor. The private setters mean that later changes to
 * the GK record are not reflected here.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.LogManager;

namespace ObraLixImpl.Models.Configuration.LogManager.impl
{
    internal class LogRecord : ILogRecord
    {
        public LogRecord(IGkLogRecord GkLogRecord)
        {
            Argument.IsNotNull("GkLogRecord", GkLogRecord);
            SourcerId = GkLogRecord.GetSourcerId();
            // RecordId comes from GetRecord, the record's number within the log.
            RecordId = GkLogRecord.GetRecord();
            Time = GkLogRecord.GetTime();
            LogLevel = GkLogRecord.GetLevel();
            Message = GkLogRecord.GetMessage();
        }

        public Num<CSourcer> SourcerId { get; private set; }

        public Num<CRecord> RecordId { get; private set; }

        public DateTime Time { get; private set; }

        public TLogLevel LogLevel { get; private set; }

        public string Message { get; private set; }
    }
}
