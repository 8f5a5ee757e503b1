/*
 * Disposable reader that is started, restarted or cancelled by call, reports records and sourcers
 * through events, takes a nullable begin-date filter, and can also read one record by index.
 */
using System;

namespace GkLogViewTypesLib.Models.DataSource
{
	public interface ILogRecordReader : IDisposable
	{
		uint BatchSize { get; set; }
		uint ReadRecordsCount { get; }

		DateTime? BeginDateFilter { get; }

		event EventHandler<LogRecordsReadedEventArgs> LogRecordsReaded;
		event EventHandler<SourcersReadedEventArgs> SourcersReaded;

		void StartReading();
		void RestartRecordsReading();
		void CancelRecordsReading();

		void SetBeginDateFilter( DateTime? BeginDateFilter );

		ILogRecord ReadRecord(uint Index);
	}
}
