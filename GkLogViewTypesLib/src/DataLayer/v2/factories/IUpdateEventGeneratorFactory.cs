/*
 * Factory contract that builds an IUpdateEventGenerator from a period in milliseconds and an ILog.
 */
using CoreCli.Log;

namespace GkLogViewTypesLib.DataLayer.v2.factories
{
	public interface IUpdateEventGeneratorFactory
	{
		IUpdateEventGenerator Create( int PeriodMilliseconds, ILog Log );
	}
}
