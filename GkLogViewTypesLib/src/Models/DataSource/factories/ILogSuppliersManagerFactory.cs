/*
 * Factory contract that builds an ILogSuppliersManager given only a log.
 */
using GkLogViewTypesLib.Models.DataSource;
using CoreCli.Log;

namespace GkLogViewTypesLib.Models.DataSource.factories
{
	public interface ILogSuppliersManagerFactory
	{
		ILogSuppliersManager Create( ILog Log );
	}
}
