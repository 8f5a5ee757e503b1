/*
 * Factory contract that builds an ILogSupplier from a supplier id, a file path and a log.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace GkLogViewTypesLib.Models.DataSource.factories
{
	public interface ILogSupplierFactory
	{
		ILogSupplier Create( Id<CLogSupplier> NextLogSupplierIdCounter, string LogFilePath, ILog Log );
	}
}
