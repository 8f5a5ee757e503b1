/*
 * Shared contract for the settings of one card category: cheque kind, fuel storno kind, goods and
 * fuel permission flags, price source and price pay mode id. Each setting is a validatable value
 * with its own setter, and the members mirror the same-named members of IPayMode.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using VelveTo.Configurator.PayMode;
using CoreCs.Values.common.Value;
using LibCommonCs;
using LibCommonCs.Observable;
using ObraLix.Models.Common;
using VelveTo.Common.Enums;

namespace ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams
{
	/// <summary>
	/// Base interface for specific cards params
	/// </summary>
	public interface ISolroZoCardsSpecificParamsBase : IObservableObject, IUpdatable
	{
		/// <summary>
		/// Candidate lists exist only for storno kinds, cheque kinds and price sources. The two
		/// permission flags are nullable bools, so null is a third state besides true and false.
		/// </summary>
		ObservableCollection<TStornoKind?> PossibleFuelStornoKinds { get; }
		ObservableCollection<TChequeKind?> PossibleChequeKinds { get; }

		ObservableCollection<TPayModePriceSource?> PossiblePriceSources { get; }

		IValidatableValue<TStornoKind?> FuelStornoKind { get; }
		IValidatableValue<TChequeKind?> ChequeKind { get; }

		IValidatableValue<bool?>	IsGoodsAllowed { get; }
		IValidatableValue<bool?>	IsFuelAllowed { get; }
		IValidatableValue<TPayModePriceSource?>	PriceSource { get; }
		IValidatableValue<Id<CPayMode>>	PricePayModeId { get; }

		CoreCli.Result SetChequeKind( TChequeKind? ChequeKind );
		CoreCli.Result SetFuelStornoKind( TStornoKind? FuelStornoKind );
		CoreCli.Result SetIsFuelAllowed( bool? IsFuelAllowed );
		CoreCli.Result SetIsGoodsAllowed( bool? IsGoodsAllowed );
		CoreCli.Result SetPriceSource( TPayModePriceSource? PriceSource );
		CoreCli.Result SetPricePayModeId( Id<CPayMode> PricePayModeId );

		/// <summary>
		/// Unlike IParams, this contract declares a single validator set.
		/// </summary>
		IEnumerable<IValidatable> GetValidators();
	}
}
