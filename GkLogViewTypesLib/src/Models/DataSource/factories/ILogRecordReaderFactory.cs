/*
 * Factory contract that builds an ILogRecordReader over an ILogFile, given a supplier id, batch
 * size, update event generator and log.
 */
using GkLogViewTypesLib.DataLayer.v2;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace GkLogViewTypesLib.Models.DataSource.factories
{
	public interface ILogRecordReaderFactory
	{
		ILogRecordReader Create( ILogFile LogFile, Id<CLogSupplier> LogId, uint BatchSize, IUpdateEventGenerator UpdateEventGenerator, ILog LogReaderLog );
	}
}
