/*
 * Holds the five fields of one log record and exposes them through the record interface's getters.
 * It can be built from explicit values or from another log record type. It can also be built empty
 * and later overwritten wholesale by FromGkLogRecord, which is how the fake manager reuses a
 * single instance.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.LogManager;

namespace ObraLix.Screens.Sys.impl
{
    internal class FakeLogRecord : IGkLogRecord
    {
        private string m_Message;
        private Num<CSourcer> m_SourcerId;
        private Num<CRecord> m_RecordId;
        private DateTime m_Time;
        private TLogLevel m_Level;

        /// <summary>
        /// The sourcer id is not taken from the source record; it stays a default-constructed
        /// value.
        /// </summary>
        public FakeLogRecord(ILogRecord LogRecord)
        {
            m_Message = LogRecord.Message;
            m_SourcerId = new Num<CSourcer>();
            m_RecordId = new Num<CRecord>(LogRecord.RecordId);
            m_Time = LogRecord.Time;
            m_Level = LogRecord.LogLevel;
        }

        public FakeLogRecord(string Message, Num<CSourcer> SourcerId, Num<CRecord> RecordId, DateTime Time, TLogLevel Level)
        {
            m_Message = Message;
            m_SourcerId = SourcerId;
            m_RecordId = RecordId;
            m_Time = Time;
            m_Level = Level;
        }

        /// <summary>
        /// Leaves every field at its default until FromGkLogRecord fills it.
        /// </summary>
        public FakeLogRecord()
        {
        }

        /// <summary>
        /// Replaces all five fields with the values from the other record's getters.
        /// </summary>
        public void FromGkLogRecord(IGkLogRecord Data)
        {
            m_Message = Data.GetMessage();
            m_SourcerId = Data.GetSourcerId();
            m_RecordId = Data.GetRecord();
            m_Time = Data.GetTime();
            m_Level = Data.GetLevel();
        }

        public Num<CSourcer> GetSourcerId()
        {
            return m_SourcerId;
        }

        public Num<CRecord> GetRecord()
        {
            return m_RecordId;
        }

        public DateTime GetTime()
        {
            return m_Time;
        }

        public TLogLevel GetLevel()
        {
            return m_Level;
        }

        public string GetMessage()
        {
            return m_Message;
        }
    }
}
