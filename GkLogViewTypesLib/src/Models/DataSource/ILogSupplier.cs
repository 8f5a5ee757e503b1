/*
 * Disposable supplier bound to one file path, exposing record and sourcer totals as IValue, open
 * and reading flags, and events for added records and sourcers. Reading is driven through Init,
 * restart, cancel and a nullable begin-date filter, and single records can be read by index.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.DataSource
{
	public interface ILogSupplier: IDisposable
	{
		Id<CLogSupplier> Id { get; }
		IValue<uint> TotalRecordsCount { get; }
		string FilePath { get; }
		bool IsOpen { get; }
		bool IsReading { get; }
		IValue<uint> TotalSourcersCount { get; }

		event EventHandler<NewLogRecordsArgs> RecordsAdded;
		event EventHandler<NewSourcersArgs> SourcersAdded;

		void Init();
		void RestartRecordsReading();
		void SetBeginDateFilter( DateTime? BeginDateFilter );
		void CancelRecordsReading();
		ILogRecord ReadRecord(uint Index);
	}
}
