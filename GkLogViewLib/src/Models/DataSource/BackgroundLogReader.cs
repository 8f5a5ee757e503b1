/*
 * Reads records from a log file in batches and delivers them to subscribers through events. On
 * each UpdateRequested, the handler refreshes the file counters; if records exist past
 * ReadRecordsCount, it passes that range to the executor, which runs ReadRecordsRangeProc. That
 * loop fills a reused buffer of BatchSize records, raises LogRecordsReaded for each batch and
 * advances ReadRecordsCount. Sourcers referenced by records are cached by id, loaded from the file
 * on a miss and announced through SourcersReaded. Updates are ignored until StartReading clears
 * the cancel flag, and record reads, sourcer reads and counter refreshes take a lock on m_LogFile.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Catel;
using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCli;

namespace GkLogViewLib.Models.DataSource
{
	/// <summary>
	/// Consumer and producer for ILogFile
	/// </summary>
	internal class BackgroundLogReader : ILogRecordReader, IDisposable
	{
		public uint BatchSize
		{
			get => m_BatchSize;
			set
			{
				// A zero size is ignored, so the buffer never has length zero.
				if ( value == 0 )
				{
					return;
				}

				// This is the same lock ReadRecordsRangeProc holds for its whole loop, so the
				// buffer is not replaced while another thread is filling it.
				lock ( m_LogFile )
				{
					m_BatchSize = value;
					m_LogRecordsBuffer = new ILogRecord[ (int)m_BatchSize ];
				}
			}
		}

		public event EventHandler<LogRecordsReadedEventArgs> LogRecordsReaded;

		/// <summary>
		/// Fires when new sourcers are detected
		/// </summary>
		public event EventHandler<SourcersReadedEventArgs> SourcersReaded;

		/// <summary>
		/// Count of records readed (in the past)
		/// </summary>
		public uint ReadRecordsCount { get; private set; }

		public DateTime? BeginDateFilter { get; private set; }

		public BackgroundLogReader(ILogFile LogFile, Id<CLogSupplier> SupplierId, uint BatchSize, ILogDataFactory LogDataFactory, IUpdateEventGenerator UpdateEventGenerator, IExecutorFactory ExecutorFactory, ILog Log)
		{
			Argument.IsNotNull( "LogFile", LogFile );
			Argument.IsNotNull( "UpdateEventGenerator", UpdateEventGenerator );
			Argument.IsNotNull( "LogDataFactory", LogDataFactory );
			Argument.IsNotNull( "ExecutorFactory", ExecutorFactory );
			Argument.IsNotNull( "Log", Log );

			// Starts cancelled, so update events do nothing until StartReading or
			// RestartRecordsReading clears the flag.
			m_CancelRecordsReading = true;
			m_Log = Log;

			m_LogFile = LogFile;
			m_SupplierId = SupplierId;
			// m_LogFile must already be assigned here because the setter locks on it. A zero
			// argument falls back to 100.
			this.BatchSize = BatchSize != 0 ? BatchSize : m_DefaultBatchSize;
			m_LogFile = LogFile;
			m_LogDataFactory = LogDataFactory;

			m_UpdateEventGenerator = UpdateEventGenerator;
			m_UpdateEventGenerator.UpdateRequested += UpdateEventGeneratorOnUpdateRequested;

			m_ReadRecordsRangeExecutor = ExecutorFactory.Create<Range>( ReadRecordsRangeProc, "ReadRecordsRangeProc" );
			m_LogRecordsBuffer = new ILogRecord[ (int)m_BatchSize ];

			m_Log.InfoWithTid( "Initialized" );
		}

		public void StartReading()
		{
			m_Log.InfoWithTid( "StartReading()" );

			m_CancelRecordsReading = false;
		}

		public void RestartRecordsReading()
		{
			using ( m_Log.InfoRegionWithTid( "RestartRecordsReading()" ) )
			{
				// Records reading can be cached AllocateSoundEffectStorage of the executor
				StopRecordsReadingAndWait();

				// Rewinding to the first valid index makes the next update read from there again,
				// which is 0 with no date filter.
				ReadRecordsCount = m_FirstValidIndex;

				m_CancelRecordsReading = false;
			}
		}

		public void CancelRecordsReading()
		{
			using ( m_Log.InfoRegionWithTid( "CancelRecordsReading()" ) )
			{
				m_CancelRecordsReading = true;

				// Ensure that reading is stopped

				StopRecordsReadingAndWait();
			}
		}

		public void SetBeginDateFilter( DateTime? BeginDateFilter )
		{
			m_Log.InfoWithTid( "SetBeginDateFilter() - BeginDate: {0}", BeginDateFilter );

			if (BeginDateFilter == null)
			{
				SetFirstValidIndex( 0 );
			}
			else
			{
				SetFirstValidIndex( LogRecordsBinarySearch.FindFirstValidDateIndex( m_LogFile, BeginDateFilter.Value, m_Log ) );
			}

			// The next update range begins at the new first valid index. A read already running is
			// not stopped here.
			ReadRecordsCount = m_FirstValidIndex;

			this.BeginDateFilter = BeginDateFilter;
		}

		/// <summary>
		/// Read record protected against log updates
		/// </summary>
		/// <param name="Index"></param>
		/// <returns></returns>
		public ILogRecord ReadRecord( uint Index )
		{
			// Shares the lock with the background loop and counter refreshes, so a single read
			// does not interleave with them.
			lock ( m_LogFile )
			{
				return CreateLogRecord( m_LogFile.GetRecordData( Index ) );
			}
		}

		public void Dispose()
		{
			m_Log.InfoWithTid( "Dispose()" );

			// Unsubscribing first stops new ranges from being scheduled during the wait.
			m_UpdateEventGenerator.UpdateRequested -= UpdateEventGeneratorOnUpdateRequested;

			// The event is reset when a range read starts and set when it ends. It starts
			// signalled, so if no read ever ran, the 50 ms wait succeeds at once.
			var StopedSucessfully = m_RecordsReadDone.WaitOne( 50 );

			if ( !StopedSucessfully )
			{
				m_Log.Warning( "Still reading" );

				m_StopRecordsReadingAndWait = true;

				StopedSucessfully = StopRecordsReadingAndWait();

				if ( !StopedSucessfully )
				{
					m_Log.Warning( "Failed to stop reading. Can get some troubles" );
				}
				else
				{
					m_Log.Warning( "Reading stoped successfully" );
				}
			}
			else
			{
				m_Log.Warning( "Reading stoped successfully" );
			}

			m_Disposed = true;

			m_Log.InfoWithTid( "Disposed" );
		}

		protected virtual void OnLogRecordsReaded( LogRecordsReadedEventArgs E )
		{
			LogRecordsReaded?.Invoke( this, E );
		}

		protected virtual void OnSourcersReaded( SourcersReadedEventArgs E )
		{
			SourcersReaded?.Invoke( this, E );
		}

		private bool StopRecordsReadingAndWait()
		{
			using ( m_Log.TraceRegionWithTid( "StopRecordsReadingAndWait()" ) )
			{
				try
				{
					// With no read running the flag is left clear, so a stale value cannot cut
					// short the next range read.
					if ( !m_IsReadingRecordsRange )
					{
						m_Log.Trace( "StopRecordsReadingAndWait() - true(not reading)" );

						return true;
					}

					// Returns without waiting. The running loop sees the flag before its next
					// record, flushes what it has buffered and ends.
					m_StopRecordsReadingAndWait = true;

					return true;
				}
				catch ( Exception Ex )
				{
					m_Log.Error( "StopRecordsReadingAndWait() - Failed to break range read: {0}", Ex.Message );

					return false;
				}
			}
		}

		private void SetFirstValidIndex( uint FirstValidIndex )
		{
			m_FirstValidIndex = FirstValidIndex;

			m_Log.TraceWithTid( "SetFirstValidIndex() - {0}", FirstValidIndex );
		}

		/// <summary>
		/// Read records and fire event if the events is changed
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="Args"></param>
		private void UpdateEventGeneratorOnUpdateRequested( object Sender, EventArgs Args )
		{
			lock ( m_LogFile )
			{
				// Some device ignored updates as interrupt, we interrupt it programmatically

				if ( m_CancelRecordsReading )
				{
					if ( m_Log.IsTrace() )
					{
						m_Log.Trace( "UpdateEventGeneratorOnUpdateRequested() - Cancel" );
					}

					return;
				}

				// Interrupt inner cycle

				if ( m_StopRecordsReadingAndWait )
				{
					// A stop request while a read is marked running is left for that read to
					// consume, and no new range is scheduled. If no read is running, nothing would
					// consume the flag, so it is cleared and this update proceeds.
					if ( m_IsReadingRecordsRange )
					{
						if (m_Log.IsTrace())
						{
							m_Log.Trace( "UpdateEventGeneratorOnUpdateRequested() - skip by StopRecordsReadingAndWait" );
						}
						return;
					}

					// Fix race condition

					m_StopRecordsReadingAndWait = false;

					if ( m_Log.IsInfo() )
					{
						m_Log.Info( "UpdateEventGeneratorOnUpdateRequested() - race condition fixed. StopRecordsReadingAndWait set to false." );
					}
				}

				// The range runs from ReadRecordsCount to the refreshed record count. For example,
				// 250 read and 400 in the file give BeginIndex 250 and Count 150.
				var NewRange = NewRecordsRange();

				if ( NewRange.Count == 0 )
				{
					return;
				}

				m_Log.TraceWithTid( $"UpdateEventGeneratorOnUpdateRequested() - ReadRecordsCount: {ReadRecordsCount}, FileRecordsCount: {m_LogFile.RecordsCount}" );
				m_Log.TraceWithTid( "m_ReadRecordsRangeExecutor.Run() - Range(BeginIndex: {0}, Count: {1})", NewRange.BeginIndex, NewRange.Count );
				m_ReadRecordsRangeExecutor.Run( NewRange );
			}
		}

		private ILogSourcer GetSourcer( Id<CSourcer> SourcerId )
		{
			// Lookup order is the cache, then a load of all sourcers not yet cached, then a direct
			// read by id.
			var Sourcer = GetSourcerFromDictionary( SourcerId );

			if ( Sourcer != null )
			{
				return Sourcer;
			}

			if ( m_Log.IsTrace() )
			{
				m_Log.TraceWithTid( "First chance: sourcer {0} from file {1} is not found", SourcerId, m_LogFile.LogFilePath );
			}

			// Sourcer is not found, so try to read it

			ReadSourcersByRange( NewSourcersRange() );

			Sourcer = GetSourcerFromDictionary( SourcerId );

			if ( Sourcer != null )
			{
				return Sourcer;
			}

			m_Log.Warning( "Failed to find sourcer {0} from file {1}", SourcerId, m_LogFile.LogFilePath );

			return ReadSourcerById( SourcerId );
		}

		private ILogSourcer GetSourcerFromDictionary( Id<CSourcer> SourcerId )
		{
			var Found = m_Sourcers.TryGetValue( SourcerId, out var Result );

			if ( Found )
			{
				return Result;
			}

			return null;
		}

		/// <summary>
		/// Read Records by Range and fire concurrent queue
		/// </summary>
		/// <param name="Range"></param>
		private Result ReadRecordsRangeProc( Range Range )
		{
			using ( m_Log.TraceRegionWithTid( $"ReadRecordsRangeProc() - Start: {Range.BeginIndex}, Count: {Range.Count}" ) )
			{
				lock ( m_LogFile )
				{
					// A range ending past the current record count is rejected before the reset,
					// so m_RecordsReadDone stays signalled.
					var IsInRangeResult = IsInRange( Range, m_LogFile.RecordsCount );

					if ( !(bool)IsInRangeResult )
					{
						m_Log.Debug( "Out of range" );

						return ResCode.LogBatchReaderOutOfRange;
					}

					m_RecordsReadDone.Reset();

					m_IsReadingRecordsRange = true;

					// Cycle to break byte ignore

					var RecordIndex = Range.BeginIndex;

					var RangeEnd    = RecordIndex + Range.Count; // Max 2^32 + 2^32 = 2^33, ulong is required
					var BufferLimit = BatchSize;
					var BufferIndex = 0;

					while ( RecordIndex < RangeEnd )
					{
						if ( m_StopRecordsReadingAndWait )
						{
							if ( m_Log.IsTrace() )
							{
								m_Log.TraceWithTid( "Reading proc was interrupted" );
							}

							m_StopRecordsReadingAndWait = false;

							break;
						}

						// CreateLogRecord may load sourcers, which locks m_LogFile again. Monitor
						// locks are reentrant, so this nested lock on the same thread does not
						// block.
						m_LogRecordsBuffer[ BufferIndex++ ] = CreateLogRecord( m_LogFile.GetRecordData( RecordIndex ) );

						// Records count limit reached, flushing buffer

						BufferLimit--;

						// With BatchSize 100 and range 250..399, the 100 buffered records are
						// flushed after record 349 and the counters reset. Records 350..399 are
						// left in the buffer.
						if ( BufferLimit == 0 )
						{
							AppendLogRecordsBatch( m_LogRecordsBuffer, BufferIndex );

							BufferLimit = BatchSize;
							BufferIndex = 0;
						}

						RecordIndex++;
					}

					// Additionally flush the buffer any way

					if ( BufferLimit != 0 && BufferLimit != BatchSize )
					{
						// The leftover partial batch, here 50 records, is flushed even after an
						// interruption. ReadRecordsCount then counts exactly the records
						// delivered, and the next range resumes after them.
						AppendLogRecordsBatch( m_LogRecordsBuffer, BufferIndex );
					}

					// Lets Dispose see that the loop has finished.
					m_RecordsReadDone.Set();

					m_IsReadingRecordsRange = false;

					return ResCode.Ok;
				}
			}
		}

		private Result ReadSourcersByRange( Range Range )
		{
			lock ( m_LogFile )
			{
				var IsInRangeResult = IsInRange( Range, m_LogFile.SourcersCount );

				if ( !(bool)IsInRangeResult )
				{
					return ResCode.LogBatchReaderOutOfRange;
				}

				// Cycle to break byte ignore

				var SourcerIndex = Range.BeginIndex;

				var RangeEnd = SourcerIndex + Range.Count; // Max 2^32 + 2^32 = 2^33, ulong is required

				var SourcersBuffer = new List<ILogSourcer>();

				while ( SourcerIndex < RangeEnd )
				{
					var Sourcer = m_LogFile.GetSourcerData( SourcerIndex++ );

					// Ids already cached, for instance by ReadSourcerById, are skipped, because
					// StoreSourcer uses Dictionary.Add, which throws on a duplicate key.
					if ( !IsSourcerExist( Sourcer.Id ) )
					{
						SourcersBuffer.Add( CreateSourcer( Sourcer ) );
					}

				}

				AppendSourcers( SourcersBuffer );

				return ResCode.Ok;
			}
		}

		/// <summary>
		/// Read sourcer by ID by AddSourcer to make the code concurrent
		/// </summary>
		/// <param name="SourcerId"></param>
		/// <returns></returns>
		private ILogSourcer ReadSourcerById( Id<CSourcer> SourcerId )
		{
			lock ( m_LogFile )
			{
				var Sourcer = m_LogFile.GetSourcerDataById( SourcerId.GetValue() );

				// Another path may already have cached this id, in which case the cached instance
				// is returned and no event is raised.
				if ( IsSourcerExist( Sourcer.Id ) )
				{
					return GetSourcerFromDictionary( SourcerId );
				}

				var NewSourcer = CreateSourcer( Sourcer );

				var SourcersBuffer = new List<ILogSourcer>
				{
					NewSourcer
				};

				AppendSourcers( SourcersBuffer );

				return NewSourcer;
			}
		}

		private bool IsSourcerExist( uint Id )
		{
			return m_Sourcers.ContainsKey( new Id<CSourcer>( Id ) );
		}

		private void StoreSourcer( ILogSourcer LogSourcer )
		{
			m_Sourcers.Add( LogSourcer.Id, LogSourcer );
		}

		private void AppendSourcers( List<ILogSourcer> SourcersBuffer )
		{
			// Subscribers get their own copy rather than the caller's list.
			var NextBuffer = new List<ILogSourcer>( SourcersBuffer );

			OnSourcersReaded( new SourcersReadedEventArgs( NextBuffer ) );
		}

		/// <summary>
		/// Append new log records by queue
		/// </summary>
		/// <param name="LogRecordsBuffer"></param>
		private void AppendLogRecordsBatch( IList<ILogRecord> LogRecordsBuffer, int BufferIndex )
		{
			// The shared buffer is reused for the next batch, so only its first BufferIndex
			// entries are copied into a new list for the event.
			var LogRecords = new List<ILogRecord>( BufferIndex );

			for ( var I = 0; I < BufferIndex; I++ )
			{
				LogRecords.Add( LogRecordsBuffer[ I ] );
			}

			// Counted before the event is raised, so handlers see the updated total.
			ReadRecordsCount += (uint)LogRecords.Count;

			OnLogRecordsReaded( new LogRecordsReadedEventArgs( LogRecords ) );
		}

		private Result IsInRange( Range Range, uint TotalCount )
		{
			var RangeBegin = Range.BeginIndex;
			var RangeCount = Range.Count;

			// The range must lie within [0, TotalCount]. With 400 records, Range(250,150) passes,
			// Range(250,151) fails, and an empty range starting at 400 passes.
			var RangeEnd = RangeBegin + RangeCount; // Max 2^32 + 2^32 = 2^33, ulong is required

			// SourcerIndex shall be in range

			if ( RangeBegin > TotalCount )
			{
				return ResCode.LogBatchReaderOutOfRange;
			}

			// SourcerIndex + Range.Count shall be in range

			if ( RangeEnd > TotalCount )
			{
				return ResCode.LogBatchReaderOutOfRange;
			}

			return ResCode.Ok;
		}

		/// <summary>
		/// Create sourcer data from log file data
		/// </summary>
		/// <param name="Sourcer"></param>
		/// <returns></returns>
		private ILogSourcer CreateSourcer( SourcerData Sourcer )
		{
			var NewSourcer = m_LogDataFactory.CreateLogSourcer(
															   new Id<CSourcer>( Sourcer.Id ),
															   m_SupplierId,
															   Sourcer.Name
															  );

			// Cached here, before the caller raises SourcersReaded.
			StoreSourcer( NewSourcer );

			return NewSourcer;
		}

		/// <summary>
		/// Create a regular log record by a file log record
		/// </summary>
		/// <param name="FileLogRecord"></param>
		/// <returns></returns>
		private LogRecord CreateLogRecord( LogRecordData FileLogRecord )
		{
			// Resolving the sourcer can read sourcers from the file and raise SourcersReaded
			// before this record is delivered.
			var Sourcer = GetSourcer( new Id<CSourcer>( FileLogRecord.SourcerId ) );

			var Id       = FileLogRecord.RecordId;
			var Level    = FileLogRecord.Level;
			var Time     = FileLogRecord.Time;
			var Message  = FileLogRecord.Message;

			return m_LogDataFactory.CreateLogRecord(
													m_SupplierId,
													Id,
													Level,
													Sourcer,
													Time,
													Message
												   );
		}

		private Range NewSourcersRange()
		{
			// Should be locked

			lock ( m_LogFile )
			{
				// Update counters

				m_LogFile.ReadCounters();

				// The range starts at the cached count. With 3 cached and 5 in the file it is (3,
				// 2).
				return new Range( (uint)m_Sourcers.Count, (uint)( m_LogFile.SourcersCount - m_Sourcers.Count ) );
			}
		}

		private Range NewRecordsRange()
		{
			// Should be locked

			lock ( m_LogFile )
			{
				// Update counters

				m_LogFile.ReadCounters();

				return new Range( ReadRecordsCount, m_LogFile.RecordsCount - ReadRecordsCount );
			}
		}

		private Range AllRecordsRange()
		{
			// Gives the same range as NewRecordsRange. The trace reads the counts before the lock
			// and before the refresh.
			m_Log.TraceWithTid( "NewRecordsRange() {0} - {1}", ReadRecordsCount, m_LogFile.RecordsCount - ReadRecordsCount );

			// Should be locked

			lock ( m_LogFile )
			{
				// Update counters

				m_LogFile.ReadCounters();

				return new Range( ReadRecordsCount, m_LogFile.RecordsCount - ReadRecordsCount );
			}
		}

		private const int m_DefaultBatchSize = 100;

		private uint m_BatchSize;

		/// <summary>
		/// Index of first record in range
		/// </summary>
		private uint m_FirstValidIndex;

		/// <summary>
		/// Flag to switch reading (records because of events)
		/// </summary>
		private bool m_CancelRecordsReading;

		/// <summary>
		/// Set to interrupt a running range read. The loop clears it when it breaks, and the update
		/// handler clears it when no read is running.
		/// </summary>
		private bool m_StopRecordsReadingAndWait;
		/// <summary>
		/// True from the start of the read loop until after its final flush.
		/// </summary>
		private bool m_IsReadingRecordsRange;

		/// <summary>
		/// Sourcer cache keyed by id, filled only through StoreSourcer.
		/// </summary>
		private readonly Dictionary<Id<CSourcer>, ILogSourcer> m_Sourcers = new Dictionary<Id<CSourcer>, ILogSourcer>();

		/// <summary>
		/// Object are releasing
		/// </summary>
		private bool m_Disposed;

		/// <summary>
		/// Some thread is reading the file so it is not ready for refitting though it is ready for updating
		/// </summary>
		private readonly AutoResetEvent m_RecordsReadDone = new AutoResetEvent( true );

		/// <summary>
		/// File to get records from
		/// </summary>
		private readonly ILogFile m_LogFile;

		private readonly ILogDataFactory m_LogDataFactory;

		/// <summary>
		/// File system events
		/// </summary>
		private readonly IUpdateEventGenerator m_UpdateEventGenerator;

		/// <summary>
		/// Background read records
		/// </summary>
		private readonly IExecutor<Range, Result> m_ReadRecordsRangeExecutor;

		/// <summary>
		/// Logger
		/// </summary>
		private readonly ILog m_Log;

		/// <summary>
		/// Reused for every batch. Its length equals BatchSize, and it is replaced when BatchSize
		/// changes.
		/// </summary>
		private ILogRecord[] m_LogRecordsBuffer;
		private readonly Id<CLogSupplier> m_SupplierId;
	}
}
