/*
 * Creates the scanner parameters for a protocol; the result is typed as IParams, so
 * protocol-specific members need a cast.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using CoreCs.BaseTypes;
	using VelveTo.Configurator;
	using VelveTo.Configurator.Scanner;

	public interface IParamsFactory
	{
		IParams Create(TScannerProtocols ScannerProtocol, Id<CScanner> Id, IGkScannerConfigurator GkScannerConfigurator);
	}
}
