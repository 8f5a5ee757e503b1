/*
 * Reaches log sourcers and log records through a count and a typed number for each, and is
 * disposable.
 */
namespace ObraLix.Models.Configuration.LogManager {
	using System;

	using CoreCs.BaseTypes;

	public interface ILogManager : IDisposable {
		uint GetSourcersCount();
		ILogSourcer GetSourcer(Num<CSourcer> SourcerId); 
		uint GetLogRecordsCount();
		ILogRecord GetLogRecord(Num<CRecord> RecordId);
	}
}
