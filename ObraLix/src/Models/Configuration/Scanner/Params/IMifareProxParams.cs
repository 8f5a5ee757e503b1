/*
 * Describes the MifareProx scanner settings: a port, a baud rate with a list of allowed rates, and
 * four card-handling flags. Every value is nullable, so each can hold null, and each has a
 * matching Set method returning a Result.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using System.Collections.ObjectModel;
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;

	public interface IMifareProxParams : IParams
	{
		IValidatableValue<System.Nullable<uint>> ComPort { get; }
		IValidatableValue<System.Nullable<uint>> BaudRate { get; }
		/// <summary>
		/// The four flags that follow are independent nullable values; the interface itself sets no
		/// rule between them.
		/// </summary>
		IValidatableValue<System.Nullable<bool>> IsUseSerialNumbers { get; }
		IValidatableValue<System.Nullable<bool>> IsUseGuardedCards { get; }
		IValidatableValue<System.Nullable<bool>> IsUseTopDonCards { get; }
		IValidatableValue<System.Nullable<bool>> IsUseLegacyGuardedCards { get; }
		ObservableCollection<System.Nullable<uint>> AllowedBaudRates { get; }

		Result SetComPort(System.Nullable<uint> ComPort);
		Result SetBaudRate(System.Nullable<uint> BaudRate);
		Result SetIsUseSerialNumbers(System.Nullable<bool> IsUseSerialNumbers);
		Result SetIsUseGuardedCards(System.Nullable<bool> IsUseGuardedCards);
		Result SetIsUseTopDonCards(System.Nullable<bool> IsUseTopDonCards);
		Result SetIsUseLegacyGuardedCards(System.Nullable<bool> IsUseLegacyGuardedCards);
	}
}
