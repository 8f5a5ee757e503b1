/*
 * Declares four ways to create a sourcer: from a log sourcer with a log, from supplier and sourcer
 * ids with a name, as a missing entry for a supplier, or from a name alone. It also declares
 * building a record for a given sourcer.
 */
using CoreCs.BaseTypes;

using CoreCli.Log;

using GkLogViewTypesLib.Models.DataSource;

namespace GkLogViewTypesLib.Models.LogViewManager.factories
{
	public interface ISourcerFactory
	{
		ISourcer	Create				(ILogSourcer LogSourcer, ILog Log);

		ISourcer	Create				(Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId, string Name);
		ISourcer	CreateMissing		(Id<CLogSupplier> LogSupplier, string Name);
		ISourcer	CreateNamedOnlySourcer( string Name);

		IRecord		CreateRecord		(ISourcer Sourcer, 
										 uint RecordId, TLogLevel LogLevel, 
										 System.DateTime DateTime, string Message);
	}
}
