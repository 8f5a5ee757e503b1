using System;
using System.Collections.ObjectModel;

using Catel.MVVM;
using CoreCli;
using CoreCs.Values.common;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Configuration.PayMode.factories;
using LibCommonCs;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode
{
	/// <summary>
	/// The pay mode
	/// </summary>
	public interface IPayMode : IConfiguratorModel<CPayMode>, ICheckable, INumable<CPayMode>, ObraLix.Models.Configuration.Common.ChequeTemplate.IChequeTemplateModel
	{
		#region Values

		IValidatableValue<TPayModeTypes?> PayModePlugin { get; }
		ObservableCollection<TPayModeTypes?> AppropriatePayModePlugins { get; }

		IValidatableValue<string> DisplayName { get; }

		/// <summary>
		/// The text, that user will see on monitor after selecting of the paymode
		/// </summary>
		IValidatableValue<string> CustomerMessageText { get; }

		/// <summary>
		/// The way to check cheques - check only cheques, sale only or check sale
		/// </summary>
		IValue<TPayModeCheckTypes?> CheckType { get; }

		IValidatableValue<bool?> IsGoodsAllowed { get; }
		IValidatableValue<bool?> IsFuelAllowed { get; }

		IValidatableValue<TPayModePriceSource?> PriceSource { get; }
		IValidatableValue<Id<CPayMode>> PricePayModeId { get; }
		ObservableCollection<TPayModePriceSource?> PossiblePriceSources { get; }

		IValidatableValue<TPayKind?> DefaultPayKind { get; }
		ObservableCollection<TPayKind?> PossiblePayKinds { get; }
		IValidatableValue<TChequeKind?> DefaultChequeKind { get; }
		ObservableCollection<TChequeKind?> PossibleChequeKinds { get; }
		IValidatableValue<TStornoKind?> FuelStornoKind { get; }
		ObservableCollection<TStornoKind?> PossibleFuelStornoKinds { get; }
		IValidatableValue<TFuelOrderBySumEnable?> FuelOrderBySumEnable { get; }
		ObservableCollection<TFuelOrderBySumEnable?> PossibleFuelOrderBySumEnableValues { get; }

		/// <summary>
		/// The payment methods for discounts which can be used with this paymode
		/// </summary>
		ObservableCollection<Id<CPayMode>> PossiblePayModes { get; }

		IValidatableValue<TActivationKinds?> ActivationKind { get; }
		IValidatableValue<uint?> CardActivationPriority { get; }
		IValidatableValue<bool?> IsDropCents { get; }

		ObservableCollection<IActivationCardNumberMask> ActivationCardNumberMasks { get; }
		IValue<bool> CanEditActivationCardNumberMasks { get; }

		IValidatableValue<Id<CDiscount>> DiscountId { get; }
		IValue<bool> CanEditDiscounts { get; }

		IChequeTemplate NonFiscalTemplate { get; }
		IChequeTemplate ReceiptTemplate { get; }

		/// <summary>
		/// The current params
		/// </summary>
		IValue<IParams> Params { get; }

		#endregion

		#region Commands

		///// <summary>
		///// Sets the display name
		///// </summary>
		///// <param name="DisplayName">The display name</param>
		Result SetDisplayName(string DisplayName);

		///// <summary>
		///// Sets the customer message text
		///// </summary>
		///// <param name="CustomerMessageText">The text, that user will see on monitor after selecting of the paymode</param>
		Result SetCustomerMessageText(string CustomerMessageText);

		///// <summary>
		///// Sets the pay mode plugin
		///// </summary>
		///// <param name="PayModeType">The pay mode plugin</param>
		Result SetPayModePlugin(TPayModeTypes? PayModeType);

		Result SetIsGoodsAllowed( bool? IsGoodsAllowed );
		Result SetIsFuelAllowed( bool? IsFuelAllowed );

		Result SetPriceSource( TPayModePriceSource? PriceSource );
		Result SetPricePayModeId( Id<CPayMode> PricePayModeId );

		Result SetDefaultPayKind( TPayKind? DefaultPayKind );

		Result SetActivationKind( TActivationKinds? ActivationKind );

		Result SetCardActivationPriority( uint? CardActivationPriority );

		Result SetDefaultChequeKind( TChequeKind? DefaultChequeKind );
		Result SetFuelStornoKind( TStornoKind? FuelStornoKind );
		Result SetFuelOrderBySumEnable( TFuelOrderBySumEnable? FuelOrderBySumEnable );

		Result SetTemplatePreviewWidth( uint? TemplatePreviewWidth );

		Result SetIsDropCents( bool? IsDropCents );

		Result AddCardNumberMask();
		Result RemoveCardNumberMask(uint Index);

		#endregion
	}
}
