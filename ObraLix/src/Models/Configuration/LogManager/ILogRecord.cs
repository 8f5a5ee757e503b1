/*
 * One log entry: its sourcer's number, its own number, a time, a log level and the message text.
 */
namespace ObraLix.Models.Configuration.LogManager {
	using System;

	using CoreCli.Log;
	using CoreCs.BaseTypes;

	public interface ILogRecord  {
		Num<CSourcer> SourcerId { get; }
		Num<CRecord> RecordId { get; }
		DateTime Time { get; }
		TLogLevel LogLevel { get; }
		string Message { get; }
	}
}
