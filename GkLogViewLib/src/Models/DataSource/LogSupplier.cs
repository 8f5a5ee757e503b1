/*
 * Presents one log file and its record reader through ILogSupplier. The constructor creates the
 * file through the factory, builds a reader over that same file and subscribes to the reader's
 * batch events. Each batch refreshes the total counters from the file and is passed on to
 * RecordsAdded or SourcersAdded subscribers. Restart, cancel, the date filter and single-record
 * reads are handed straight to the reader. Dispose releases the reader before the file.
 */
using System;
using System.Collections.Generic;

using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;

using CoreCli.Log;


using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.DataLayer.v2.factories;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;






namespace GkLogViewLib.Models.DataSource
	{
	internal class LogSupplier : ILogSupplier
		{
		public LogSupplier (
			Id<CLogSupplier> SupplierId,
			string LogFilePath,
			uint BatchSize,
			ILogFactory LogFactory,
			ILogRecordReaderFactory LogRecordReaderFactory,
			IUpdateEventGenerator UpdateEventGenerator,
			ILog Log)
			{
			Id = SupplierId;
			m_Log = Log;
			m_LogFilePath = LogFilePath;
			m_BatchSize = BatchSize;

			// создали файл с логом
			ILog logFileLog = m_Log.DuplicateAdd (string.Format("LogFile"));
			// The file is opened through the FilePath property, so m_LogFilePath has to be
			// assigned first; IsOpen is captured only once, here.
			m_LogFile = LogFactory.CreateLogFile (FilePath, logFileLog);
			IsOpen = m_LogFile.IsOpen;

			// создали читалку
			ILog logRecordReaderLog = m_Log.DuplicateAdd ("LogReader");
			// The reader receives the same file instance, this supplier's id and the batch size,
			// so the records it reports belong to this supplier.
			m_LogRecordReader = LogRecordReaderFactory.Create (m_LogFile, SupplierId, m_BatchSize, UpdateEventGenerator, logRecordReaderLog);
			// подписались на обновившиеся данные
			m_LogRecordReader.LogRecordsReaded += (Sender, Args) =>
				{
				AppendLogRecords (Args.Records);
				};
			m_LogRecordReader.SourcersReaded += (Sender, Args) =>
				{
				AppendSourcers (Args.Sourcers);
				};

			// The counters are seeded from the file after the reader exists; later batches
			// overwrite them with fresh file counts.
			m_TotalRecordsCount.Value = m_LogFile.RecordsCount;
			m_TotalSourcersCount.Value = m_LogFile.SourcersCount;
			Logs.Info (m_Log, "Initialized");

			}



		private readonly ILogFile m_LogFile;
		private readonly ILogRecordReader m_LogRecordReader;
		private readonly EditableValue<uint> m_TotalRecordsCount = new EditableValue<uint>();
		private readonly EditableValue<uint> m_TotalSourcersCount = new EditableValue<uint>();
		private readonly string m_LogFilePath;
		private readonly uint m_BatchSize;
		private readonly ILog m_Log;
		private bool m_Disposed;



		public Id<CLogSupplier> Id { get; private set; }

		public bool IsOpen { get; private set; }

		public bool IsReading { get; private set; }

		public IValue<uint> TotalRecordsCount { get { return m_TotalRecordsCount; } }

		public IValue<uint> TotalSourcersCount {get { return m_TotalSourcersCount; }}

		public string FilePath { get { return m_LogFilePath; } }



		public event EventHandler<NewLogRecordsArgs> RecordsAdded;
		public event EventHandler<NewSourcersArgs> SourcersAdded;



		public void AppendLogRecords (
			IList<ILogRecord> LogRecords)
			{
			// The counter is refreshed before the null check, so a null batch still updates
			// TotalRecordsCount but raises no RecordsAdded event.
			m_TotalRecordsCount.Value = m_LogFile.RecordsCount;
			if (LogRecords == null)
				{
				return;
				}
			OnRecordsAdded (new NewLogRecordsArgs (LogRecords));
			}

		public void AppendSourcers (
			IList<ILogSourcer> Sourcers)
			{
			// As with records, a null batch updates TotalSourcersCount without raising
			// SourcersAdded.
			m_TotalSourcersCount.Value = m_LogFile.SourcersCount;
			if (Sourcers == null)
				{
				return;
				}
			OnSourcersAdded (new NewSourcersArgs (Sourcers));
			}

		public void Dispose ()
			{
			Logs.Trace (m_Log, "Dispose");
			// The reader is disposed before the file it reads from.
			m_LogRecordReader.Dispose ();
			m_LogFile.Dispose ();
			m_Disposed = true;
			}

		public void Init ()
			{
			IsLogFileOk ();
			}

		public void RestartRecordsReading ()
			{
			Logs.Trace (m_Log, "RestartRecordsReading()");
			m_LogRecordReader.RestartRecordsReading ();
			}

		public void SetBeginDateFilter (
			DateTime? BeginDateFilter)
			{
			Logs.Trace (m_Log, "SetBeginDateFilter()");
			m_LogRecordReader.SetBeginDateFilter (BeginDateFilter);
			}

		public void CancelRecordsReading ()
			{
			m_LogRecordReader.CancelRecordsReading ();
			}

		public ILogRecord ReadRecord (uint Index)
			{
			return m_LogRecordReader.ReadRecord (Index);
			}



		private bool IsLogFileOk ()
			{
			if (m_LogFile == null)
				{
				return false;
				}
			return m_LogFile.IsOpen && m_LogFile.IsValid;
			}



		protected virtual void OnRecordsAdded (
			NewLogRecordsArgs E)
			{
			// The handler is copied to a local first so that an unsubscribe between the check and
			// the call cannot leave a null delegate to invoke.
			EventHandler<NewLogRecordsArgs> h = RecordsAdded;
			if (h != null)
				{
				h (this, E);
				}
			}

		protected virtual void OnSourcersAdded (
			NewSourcersArgs E)
			{
			EventHandler<NewSourcersArgs> h = SourcersAdded;
			if (h != null)
				{
				h (this, E);
				}
			}
		}
	}
