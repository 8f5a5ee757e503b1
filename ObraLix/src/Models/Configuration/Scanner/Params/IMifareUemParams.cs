/*
 * Describes the MifareUem scanner settings, which are just two nullable flags, IsUseSerialNumbers
 * and IsUseGuardedCards; there is no port or baud rate, and each flag changes through its Set
 * method.
 */
namespace ObraLix.Models.Configuration.Scanner.Params
{
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using CoreCli;

	public interface IMifareUemParams : IParams
	{
		IValidatableValue<System.Nullable<bool>> IsUseSerialNumbers { get; }
		IValidatableValue<System.Nullable<bool>> IsUseGuardedCards { get; }

		Result SetIsUseSerialNumbers(System.Nullable<bool> IsUseSerialNumbers);
		Result SetIsUseGuardedCards(System.Nullable<bool> IsUseGuardedCards);
	}
}
