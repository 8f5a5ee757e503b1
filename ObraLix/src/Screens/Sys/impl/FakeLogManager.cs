/*
 * Serves an in-memory, generated log through the log-manager interface: construction fills ten
 * sourcers and a thousand records, and lookups copy an entry by index into one reused holder
 * object. Each getter call overwrites what the previous call of the same kind returned, so callers
 * must read or copy a result before their next call.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.LogProvider;

namespace ObraLix.Screens.Sys.impl
{
    internal class FakeLogManager : IGkLogManager, IDisposable
    {
        private readonly IList<FakeLogSourcer> m_Sourcers = new List<FakeLogSourcer>();
        private readonly IList<FakeLogRecord> LogRecords = new List<FakeLogRecord>();

        /// <summary>
        /// Shared holder that every GetSourcer call refills and returns.
        /// </summary>
        private readonly FakeLogSourcer m_CurrentSourcer = new FakeLogSourcer();
        private readonly FakeLogRecord m_CurrentLogRecord = new FakeLogRecord();

        /// <summary>
        /// Fixed seed, so each new instance produces the same sequence of levels.
        /// </summary>
        private readonly Random m_Rand = new Random(113);
        
        public FakeLogManager()
        {
            InitSourcers();
            InitRecords();
        }

        private void InitRecords()
        {
            for (int i = 0; i < 1000; i++)
            {
                // Records cycle through sourcers 0 to 9; for example, record 23 gets sourcer 3 and
                // a time 230 seconds after construction.
                var sourcer = new Num<CSourcer>(i % 10);

                LogRecords.Add(new FakeLogRecord(String.Format("Log Record number {0}, sourcer {1}", i, sourcer), 
                    new Num<CSourcer>(sourcer), 
                    new Num<CRecord>(i), DateTime.Now + TimeSpan.FromSeconds(i * 10), GetRandomLevel()));
            }
        }

        private TLogLevel GetRandomLevel()
        {
            // The remainder gives values 0 through 5, which are cast to levels.
            return (TLogLevel)(m_Rand.Next()%6);
        }

        private void InitSourcers()
        {
            for (int i = 0; i < 10; i++)
            {
                m_Sourcers.Add(new FakeLogSourcer(new Num<CSourcer>(i), String.Format("Sourcer{0}", i)));
            }
        }

        public void Dispose()
        {
            
        }

        public UInt32 GetSourcersCount()
        {
            return (UInt32) m_Sourcers.Count;
        }

        public IGkLogSourcer GetSourcer(Num<CSourcer> SourcerId)
        {
            // An id outside 0 to 9 makes the list indexer throw.
            m_CurrentSourcer.FromGkLogSourcer(m_Sourcers[SourcerId.GetValue()]);
            return m_CurrentSourcer;
        }

        public UInt32 GetLogRecordsCount()
        {
            return (UInt32)LogRecords.Count;
        }

        public IGkLogRecord GetLogRecord(Num<CRecord> RecordId)
        {
            m_CurrentLogRecord.FromGkLogRecord(LogRecords[RecordId.GetValue()]);
            return m_CurrentLogRecord;
        }
    }
}
