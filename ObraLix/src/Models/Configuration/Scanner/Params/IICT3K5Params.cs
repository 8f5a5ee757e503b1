/*
 * Describes the ICT3K5 scanner settings: a port, a baud rate and a UseMagScanner flag. Each is
 * read as a validatable nullable value and changed through its own Set method, which returns a
 * Result.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using System.Collections.ObjectModel;
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;

	public interface IICT3K5Params : IParams
	{
		IValidatableValue<System.Nullable<uint>> ComPort { get; }
		IValidatableValue<System.Nullable<uint>> BaudRate { get; }
		IValidatableValue<System.Nullable<bool>> UseMagScanner { get; }
		/// <summary>
		/// This collection is observable, so bound views see changes to the offered rates.
		/// </summary>
		ObservableCollection<System.Nullable<uint>> AllowedBaudRates { get; }

		Result SetComPort(System.Nullable<uint> ComPort);
		Result SetBaudRate(System.Nullable<uint> BaudRate);
		Result SetUseMagScanner(System.Nullable<bool> UseMagScanner);
	}
}
