/*
 * Parameter contract for bank card processing payments. It adds one card-processing kind setting
 * to the shared params contract, together with its list of candidate kinds and a setter that
 * returns a Result.
 */
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using LibCommonCs;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// BankCardProcessing payment method params
	/// </summary>
	public interface IBankCardProcessingParams : IParams
	{
		IValidatableValue<TCardTerminalProcessingKinds?> BankCardUsedCardProcessing { get; }
		FastObservableCollection<TCardTerminalProcessingKinds?> PossibleBankCardUsedCardProcessings { get; }

		Result SetBankCardUsedCardProcessing( TCardTerminalProcessingKinds? BankCardUsedCardProcessing );
	}
}
