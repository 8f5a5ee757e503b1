/*
 * Parameter contract for the LitreFund terminal. It declares the same card-processing value,
 * candidate list and setter shape as the PetrolPlus and FuelBusinessSberbank params contracts, on
 * top of the shared params.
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
	/// The LitreFund payment method params
	/// </summary>
	public interface ILitreFundTerminalParams : IParams
	{
		IValidatableValue<TCardTerminalProcessingKinds?> UsedCardProcessing { get; }
		FastObservableCollection<TCardTerminalProcessingKinds?> PossibleUsedCardProcessings { get; }

		Result SetUsedCardProcessing(TCardTerminalProcessingKinds? UsedCardProcessing);
	}
}
