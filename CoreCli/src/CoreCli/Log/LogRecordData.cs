/*
 * Log-record value type plus a factory for log file readers. LogRecordData holds a source id,
 * record id, time, level and message, set once in the constructor and exposed read-only; a default
 * instance has zeros and a null message. LogFileReaderFactory.Create returns a CLogFileReaderCli
 * opened on the given path.
 */
using System;
using System.Runtime.InteropServices;  // DllImport

namespace CoreCli.Log
{
	public struct LogRecordData {

		#region ctors/dtor

		public LogRecordData( UInt32 NewSourcerId, UInt32 NewRecordId, DateTime NewTime, TLogLevel NewLevel, String NewMessage ) 
		{
			m_SourcerId = NewSourcerId;
			m_RecordId = NewRecordId;
			m_Time = NewTime; 
			m_Level = NewLevel; 
			m_Message = NewMessage;
		}
		#endregion

		#region Attribute accessors

		public UInt32 SourcerId {
			get { return m_SourcerId; }
		}

		public UInt32 RecordId {
			get { return m_RecordId; }
		}

		public DateTime Time {
			get { return m_Time; }
		}

		public TLogLevel Level {
			get { return m_Level; }
		}

		public String Message {
			get { return m_Message; }
		}
		#endregion

		#region fields
		UInt32 m_SourcerId;
		UInt32 m_RecordId;
		DateTime m_Time;
		TLogLevel m_Level;
		String m_Message;
		#endregion

	} // structure LogRecordData



	public class LogFileReaderFactory {

		static public ILogFileReader Create( String LogFilePath )
		{
			return (new impl.CLogFileReaderCli( LogFilePath ));
		}
	}


}
