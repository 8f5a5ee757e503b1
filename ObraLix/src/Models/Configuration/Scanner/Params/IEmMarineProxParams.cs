/*
 * Describes the EmMarineProx scanner settings, a port and a baud rate. Each is read as a
 * validatable nullable value and changed through a Set method that returns a Result.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using System.Collections.ObjectModel;
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;

	/// <summary>
	/// Unlike its sibling scanner interfaces, this one also extends IUpdatableModel over CScanner.
	/// </summary>
	public interface IEmMarineProxParams : IParams, ObraLix.Models.Common.IUpdatableModel<CoreCs.BaseTypes.CScanner>
	{
		IValidatableValue<System.Nullable<uint>> ComPort { get; }
		IValidatableValue<System.Nullable<uint>> BaudRate { get; }
		ObservableCollection<System.Nullable<uint>> AllowedBaudRates { get; }

		Result SetComPort(System.Nullable<uint> ComPort);
		Result SetBaudRate(System.Nullable<uint> BaudRate);
	}
}
