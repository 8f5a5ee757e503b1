/*
 * Factory contract that builds an ILogFile from a file path and an ILog.
 */
using CoreCli.Log;

namespace GkLogViewTypesLib.DataLayer.v2.factories
{
	public interface ILogFactory
	{
		ILogFile CreateLogFile( string LogFilePath, ILog Log );
	}
}
