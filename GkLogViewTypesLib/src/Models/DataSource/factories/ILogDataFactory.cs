/*
 * Factory contract for log data that builds an ILogSourcer from its id, supplier id and name, and
 * builds a LogRecord struct from its fields.
 */
using CoreCs.BaseTypes;
using System;
using CoreCli.Log;

namespace GkLogViewTypesLib.Models.DataSource.factories
{
	public interface ILogDataFactory
	{
		ILogSourcer CreateLogSourcer( Id<CSourcer> Id, Id<CLogSupplier> LogId, string SourcerName );

		LogRecord CreateLogRecord( Id<CLogSupplier> LogId,
			uint RecordId,
			TLogLevel LogLevel,
			ILogSourcer LogSourcer,
			DateTime DateTime,
			string Message
		);
	}
}
