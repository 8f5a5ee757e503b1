/*
 * Parameter contract for PetrolPlus payments, split into values and commands. It holds one
 * card-processing kind with its candidate kinds, and a single command that changes that kind and
 * returns a Result.
 */
using CoreCs.Values.common.Value;
using LibCommonCs;
using LibCommonCs.Observable;
using CoreCli;
using Catel.Collections;
using VelveTo.Common.Enums;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// The PetrolPlus payment method params
	/// </summary>
	public interface IPetrolPlusParams : IParams
	{
		#region Values

		IValidatableValue<TCardTerminalProcessingKinds?> UsedCardProcessing { get; }
		FastObservableCollection<TCardTerminalProcessingKinds?> PossibleUsedCardProcessings { get; }

		#endregion
	
		#region Commands

		Result SetUsedCardProcessing( TCardTerminalProcessingKinds? UsedCardProcessing );

		#endregion
	}
}
