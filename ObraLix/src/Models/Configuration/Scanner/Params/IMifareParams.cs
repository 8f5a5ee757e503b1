/*
 * Describes the Mifare scanner settings as a port number and a TMifareScannerPortTypes port type;
 * unlike its siblings, it has no baud rate and no AllowedBaudRates list.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;
	using VelveTo.Configurator;

	public interface IMifareParams : IParams
	{
		IValidatableValue<System.Nullable<uint>> PortNumber { get; }
		IValidatableValue<System.Nullable<TMifareScannerPortTypes>> PortType { get; }

		Result SetPortNumber(System.Nullable<uint> PortNumber);
		Result SetPortType(System.Nullable<TMifareScannerPortTypes> PortType);
	}
}
