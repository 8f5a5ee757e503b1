/*
 * Read-only view of one log record, with its supplier id, number, level, sourcer, time and
 * message, and an ordering through IComparable.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace GkLogViewTypesLib.Models.DataSource
{
	public interface ILogRecord : IComparable<ILogRecord>
	{
		Id<CLogSupplier> LogSupplierId { get; }
		uint Number { get; }

		TLogLevel Level { get; }
		ILogSourcer Sourcer { get; }
		DateTime Time { get; }
		string Message { get; }
	}
}
