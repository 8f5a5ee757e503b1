/*
 * Mirrors one pay-mode record held by a configurator as bindable values and observable lists.
 * UpdateDeviceData fetches the record by Id and copies every field, list, cheque template, card
 * mask, token and discount into the model. The Set methods send single changes back through the
 * same configurator, keyed by the same Id, and return its Result without writing the local values.
 * The plugin-specific params object is rebuilt only when the plugin type changes; otherwise the
 * existing one is refreshed in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VelveTo.ConfiguratorV2;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.PayMode;
using Catel.Collections;
using ObraLix.Models.Configuration.PayMode.factories;
using LibCoreCli;
using ObraLixImpl.Models.Configuration.PayMode.impl.ChequeTemplate;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.PayMode.impl
{
	/// <summary>
	/// Read side: values are filled by UpdateDeviceData from IGkPayMode. Write side: the
	/// IPayModeConfigurator methods forward to m_GkPayModeConfigurator with this model's Id.
	/// </summary>
	internal class PayMode
		: Common.impl.CheckableConfiguratorModel<CPayMode, IGkConfigurator<CPayMode>>, IPayMode
	{
		/// <summary>
		/// The base-class configurator viewed through the pay-mode interface; because it is
		/// obtained with `as`, it holds null when the passed object does not implement that
		/// interface.
		/// </summary>
		private readonly IGkPayModeConfigurator m_GkPayModeConfigurator;
		/// <summary>
		/// The current plugin-specific params object; m_Params.Value is always set to this same
		/// reference. It is null when no plugin is selected.
		/// </summary>
		private IParamsUpdatable m_ParamsUpdatable;
		private readonly IParamsFactory m_ParamsFactory;
		private readonly NonFiscalChequeTemplate m_NonFiscalTemplate;
		private readonly ReceiptChequeTemplate m_ReceiptTemplate;

		private readonly ValidatableValue<TPayModeTypes?> m_PayModePlugin = new ValidatableValue<TPayModeTypes?>();
		/// <summary>
		/// Plugin types offered for selection, refilled on each update.
		/// </summary>
		private readonly FastObservableCollection<TPayModeTypes?> m_AppropriatePayModePlugins = new FastObservableCollection<TPayModeTypes?>();

		private readonly ValidatableValue<string> m_DisplayName = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_CustomerMessageText = new ValidatableValue<string>();

		/// <summary>
		/// Exposed read-only as Params; its value is replaced only by UpdateParamsObject.
		/// </summary>
		private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();

		private readonly ValidatableValue<bool?> m_IsGoodsAllowed = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsFuelAllowed = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsDropCents = new ValidatableValue<bool?>();

		private readonly ValidatableValue<TPayModePriceSource?> m_PriceSource = new ValidatableValue<TPayModePriceSource?>();
		private readonly ValidatableValue<Id<CPayMode>> m_PricePayModeId = new ValidatableValue<Id<CPayMode>>();

		private readonly ValidatableValue<TActivationKinds?> m_ActivationKind = new ValidatableValue<TActivationKinds?>();
		private readonly ValidatableValue<uint?> m_CardActivationPriority = new ValidatableValue<uint?>();

		private readonly ValidatableValue<TPayKind?> m_DefaultPayKind = new ValidatableValue<TPayKind?>();
		/// <summary>
		/// Published as DefaultChequeKind and written through SetNonCashChequeKind, so the two
		/// names refer to one setting.
		/// </summary>
		private readonly ValidatableValue<TChequeKind?> m_NonCashChequeKind = new ValidatableValue<TChequeKind?>();
		private readonly ValidatableValue<TStornoKind?> m_FuelStornoKind = new ValidatableValue<TStornoKind?>();
		private readonly ValidatableValue<TFuelOrderBySumEnable?> m_FuelOrderBySumEnable = new ValidatableValue<TFuelOrderBySumEnable?>();

		private readonly ValidatableValue<bool?> m_IsDeviceCheckAllowed = new ValidatableValue<bool?>();
		private readonly ValidatableValue<TPayModeCheckTypes?> m_CheckType = new ValidatableValue<TPayModeCheckTypes?>();

		private readonly ValidatableValue<uint?> m_TemplatePreviewWidth = new ValidatableValue<uint?>();

		/// <summary>
		/// Not nullable, unlike most fields here, so it starts as false until the first update
		/// fills it.
		/// </summary>
		private readonly ValidatableValue<bool> m_CanEditActivationCardNumberMasks = new ValidatableValue<bool>();

		private readonly ValidatableValue<Num<CPayMode>> m_Num = new ValidatableValue<Num<CPayMode>>();

		private readonly ValidatableValue<bool> m_CanEditDiscounts = new ValidatableValue<bool>();
		private readonly ValidatableValue<Id<CDiscount>> m_DiscountId = new ValidatableValue<Id<CDiscount>>();

		/// <summary>
		/// Rebuilt from scratch on each update; each mask refers to its record by position.
		/// </summary>
		private readonly FastObservableCollection<IActivationCardNumberMask> m_ActivationCardNumberMasks =
			new FastObservableCollection<IActivationCardNumberMask>();

		private readonly FastObservableCollection<TPayModePriceSource?> m_PossiblePriceSources =
			new FastObservableCollection<TPayModePriceSource?>();
		private readonly FastObservableCollection<TPayKind?> m_PossiblePayKinds =
			new FastObservableCollection<TPayKind?>();
		private readonly FastObservableCollection<TChequeKind?> m_PossibleChequeKinds =
			new FastObservableCollection<TChequeKind?>();
		private readonly FastObservableCollection<TStornoKind?> m_PossibleFuelStornoKinds =
			new FastObservableCollection<TStornoKind?>();
		private readonly FastObservableCollection<TFuelOrderBySumEnable?> m_PossibleFuelOrderBySumEnableValues =
			new FastObservableCollection<TFuelOrderBySumEnable?>();
		private readonly FastObservableCollection<Id<CPayMode>> m_PossiblePayModes =
			new FastObservableCollection<Id<CPayMode>>();

		/// <summary>
		/// Template tokens as name and text pairs, in the order the record lists them.
		/// </summary>
		private readonly FastObservableCollection<Token> m_Tokens = new FastObservableCollection<Token>();

		public PayMode(Id<CPayMode> Id, IGkConfigurator<CPayMode> GkPayModeConfigurator, CoreCli.Log.ILog Log, IParamsFactory ParamsFactory)
			: base(Id, GkPayModeConfigurator, Log)
		{
			// Rejects a missing factory before any state is set up, because plugin params cannot
			// be built without it.
			Catel.Argument.IsNotNull("ParamsFactory", ParamsFactory);

			m_ParamsFactory = ParamsFactory;
			// The templates below must receive this cast reference, so the cast has to come before
			// them.
			m_GkPayModeConfigurator = GkPayModeConfigurator as IGkPayModeConfigurator;
			m_NonFiscalTemplate = new NonFiscalChequeTemplate(Id, m_GkPayModeConfigurator);
			m_ReceiptTemplate = new ReceiptChequeTemplate(Id, m_GkPayModeConfigurator);

			Init();
		}

		#region IPayMode implementation

		public IValidatableValue<TPayModeTypes?> PayModePlugin
		{
			get { return m_PayModePlugin; }
		}

		public ObservableCollection<TPayModeTypes?> AppropriatePayModePlugins
		{
			get { return m_AppropriatePayModePlugins; }
		}

		public IValidatableValue<string> DisplayName
		{
			get { return m_DisplayName; }
		}

		public IValidatableValue<string> CustomerMessageText
		{
			get { return m_CustomerMessageText; }
		}

		public IValue<TPayModeCheckTypes?> CheckType
		{
			get { return m_CheckType; }
		}

		public IValidatableValue<uint?> TemplatePreviewWidth
		{
			get { return m_TemplatePreviewWidth; }
		}

		public IValue<bool> CanEditActivationCardNumberMasks
		{
			get { return m_CanEditActivationCardNumberMasks; }
		}

		public IValue<bool> CanEditDiscounts
		{
			get { return m_CanEditDiscounts; }
		}

		public IValidatableValue<Id<CDiscount>> DiscountId
		{
			get { return m_DiscountId; }
		}

		public ObservableCollection<IActivationCardNumberMask> ActivationCardNumberMasks
		{
			get { return m_ActivationCardNumberMasks; }
		}

		public ObservableCollection<TPayModePriceSource?> PossiblePriceSources
		{
			get { return m_PossiblePriceSources; }
		}

		public ObservableCollection<TPayKind?> PossiblePayKinds
		{
			get { return m_PossiblePayKinds; }
		}

		public ObservableCollection<TChequeKind?> PossibleChequeKinds
		{
			get { return m_PossibleChequeKinds; }
		}

		public ObservableCollection<TStornoKind?> PossibleFuelStornoKinds
		{
			get { return m_PossibleFuelStornoKinds; }
		}

		public ObservableCollection<TFuelOrderBySumEnable?> PossibleFuelOrderBySumEnableValues
		{
			get { return m_PossibleFuelOrderBySumEnableValues; }
		}

		public ObservableCollection<Id<CPayMode>> PossiblePayModes
		{
			get { return m_PossiblePayModes; }
		}

		public ObservableCollection<Token> Tokens
		{
			get { return m_Tokens; }
		}

		public IValidatableValue<bool?> IsGoodsAllowed
		{
			get { return m_IsGoodsAllowed; }
		}

		public IValidatableValue<bool?> IsFuelAllowed
		{
			get { return m_IsFuelAllowed; }
		}

		public IValidatableValue<bool?> IsDropCents
		{
			get { return m_IsDropCents; }
		}

		public IValidatableValue<TPayModePriceSource?> PriceSource
		{
			get { return m_PriceSource; }
		}

		public IValidatableValue<Id<CPayMode>> PricePayModeId
		{
			get { return m_PricePayModeId; }
		}

		public IValidatableValue<TActivationKinds?> ActivationKind
		{
			get { return m_ActivationKind; }
		}

		public IValidatableValue<uint?> CardActivationPriority
		{
			get { return m_CardActivationPriority; }
		}

		public IValidatableValue<TPayKind?> DefaultPayKind
		{
			get { return m_DefaultPayKind; }
		}

		/// <summary>
		/// Backed by m_NonCashChequeKind; the property name and field name differ on purpose of
		/// mapping, see SetDefaultChequeKind.
		/// </summary>
		public IValidatableValue<TChequeKind?> DefaultChequeKind
		{
			get { return m_NonCashChequeKind; }
		}

		public IValidatableValue<TStornoKind?> FuelStornoKind
		{
			get { return m_FuelStornoKind; }
		}

		public IValidatableValue<TFuelOrderBySumEnable?> FuelOrderBySumEnable
		{
			get { return m_FuelOrderBySumEnable; }
		}

		public IValidatableValue<Num<CPayMode>> Num
		{
			get { return m_Num; }
		}

		public IChequeTemplate NonFiscalTemplate
		{
			get { return m_NonFiscalTemplate; }
		}

		public IChequeTemplate ReceiptTemplate
		{
			get { return m_ReceiptTemplate; }
		}

		public IValue<IParams> Params
		{
			get { return m_Params; }
		}

		#endregion

		private void Init()
		{
		}

		/// <summary>
		/// Called with the configurator to pull fresh data. If the record cannot be fetched as
		/// IGkPayMode, the method returns and leaves every value as it was.
		/// </summary>
		protected override void UpdateDeviceData(IGkConfigurator<CPayMode> GkPayModeConfigurator)
		{
			IGkPayMode Data = GkPayModeConfigurator.FetchItem(Id) as IGkPayMode;

			if (Data == null)
			{
				return;
			}

			// The option lists are refilled before the selected values, so a bound selector
			// already has its choices when its value arrives.
			UpdateList(m_PossiblePriceSources, Data.GetPossiblePriceSources());
			UpdateList(m_PossiblePayKinds, Data.GetPossiblePayKinds());
			UpdateList(m_PossibleChequeKinds, Data.GetPossibleChequeKinds());
			UpdateList(m_PossibleFuelStornoKinds, Data.GetPossibleFuelStornoKinds());
			UpdateList(m_PossibleFuelOrderBySumEnableValues, Data.GetPossibleFuelOrderBySumEnableValues());
			UpdateList(m_PossiblePayModes, Data.GetPossiblePricePayModes());
			
			// The plugin type is captured before GetPayModePlugin overwrites it. For example, if
			// the old type is null and the new type is X, UpdateParamsObject sees a change and
			// creates params for X; if both are X, it only refreshes.
			TPayModeTypes? oldPayModeType = PayModePlugin.Value;
			Data.GetPayModePlugin(m_PayModePlugin);

			UpdateParamsObject(oldPayModeType, PayModePlugin.Value);

			// Each Get call writes into the passed value object itself rather than returning a
			// value.
			Data.GetDisplayName(m_DisplayName);
			Data.GetCustomerMessageText(m_CustomerMessageText);
			Data.GetIsFuelAllowed(m_IsFuelAllowed);
			Data.GetIsDropCents(m_IsDropCents);
			Data.GetIsGoodsAllowed(m_IsGoodsAllowed);
			Data.GetPriceSource(m_PriceSource);
			Data.GetPricePayModeId(m_PricePayModeId);
			Data.GetDefaultPayKind(m_DefaultPayKind);
			Data.GetActivationKind(m_ActivationKind);
			Data.GetCardActivationPriority(m_CardActivationPriority);
			Data.GetNonCashChequeKind(m_NonCashChequeKind);
			Data.GetFuelStornoKind(m_FuelStornoKind);
			Data.GetFuelOrderBySumEnable(m_FuelOrderBySumEnable);
			Data.GetIsDeviceCheckAllowed(m_IsDeviceCheckAllowed);
			Data.GetDeviceCheckName(m_CheckType);
			Data.GetTemplatePreviewWidth(m_TemplatePreviewWidth);
			Data.GetNum(m_Num);

			// This list is filled by a shared helper, not by this class's own UpdateList.
			UpdateModelHelper.UpdateList(m_AppropriatePayModePlugins, Data.GetAppropriatePayModePlugins());
			Data.CanEditActivationCardNumberMasks(m_CanEditActivationCardNumberMasks);

			// Sub-objects read from the same fetched record, so all parts of the model reflect one
			// snapshot.
			m_NonFiscalTemplate.Update(Data);
			m_ReceiptTemplate.Update(Data);
			UpdateActivationCardNumberMasks(Data);
			UpdateTokens(Data);
			UpdateDiscountData(Data);
		}

		/// <summary>
		/// Shows only one discount: the last item of the last category. For example, 3 categories
		/// with the last holding 2 items gives GetDiscount(1, 2), with the item index first and the
		/// category index second. An empty count at either level yields
		/// Id&lt;CDiscount&gt;.Invalid.
		/// </summary>
		private void UpdateDiscountData(IGkPayMode GkPayMode)
		{
			GkPayMode.CanEditDiscounts(m_CanEditDiscounts);
			var DiscountCategoryCount = GkPayMode.GetDiscountCategoryCount();
			if (DiscountCategoryCount == 0)
			{
				m_DiscountId.Value = Id<CDiscount>.Invalid;
				return;
			}
			var DiscountsListIndex = DiscountCategoryCount - 1;
			var DiscountCategorySize = GkPayMode.GetDiscountCategorySize(DiscountsListIndex);
			if (DiscountCategorySize == 0)
			{
				m_DiscountId.Value = Id<CDiscount>.Invalid;
				return;
			}
			var DiscountItem = DiscountCategorySize - 1;
			m_DiscountId.Value = GkPayMode.GetDiscount(DiscountItem, DiscountsListIndex);
		}

		private void UpdateTokens(IGkPayMode Data)
		{
			// Change notifications are held back while the list is cleared and refilled, so
			// listeners are not notified for each Add.
			using (m_Tokens.SuspendChangeNotifications())
			{
				m_Tokens.Clear();

				// Count is read once at loop start; token i's name and text are read with the same
				// index to keep each pair together.
				for (uint i = 0, Count = Data.GetTemplateTokenCount(); i < Count; ++i)
				{
					string TokenName = Data.GetTemplateTokenName(i);
					string TokenText = Data.GetTemplateTokenText(i);

					m_Tokens.Add(new Token(TokenName, TokenText));
				}
			}
		}

		/// <summary>
		/// Replaces the contents of ItemsList with NewItemsList in order while notifications are
		/// suspended; an empty source leaves the list empty.
		/// </summary>
		private void UpdateList<T>(FastObservableCollection<T> ItemsList, IList<T> NewItemsList)
		{
			using (ItemsList.SuspendChangeNotifications())
			{
				ItemsList.Clear();
				NewItemsList.ForEach(ItemsList.Add);
			}
		}

		/// <summary>
		/// Overload for lists of nullable structs fed from non-nullable sources; each T is wrapped
		/// into T? on Add. It is chosen for the enum option lists above.
		/// </summary>
		private void UpdateList<T>(FastObservableCollection<T?> ItemsList, IList<T> NewItemsList) where T : struct
		{
			using (ItemsList.SuspendChangeNotifications())
			{
				ItemsList.Clear();
				NewItemsList.ForEach((T Obj) => ItemsList.Add(Obj));
			}
		}

		/// <summary>
		/// There are three cases. If the new type is null, params are cleared. If the type changed,
		/// the factory builds a fresh object, which must implement IParamsUpdatable or the cast
		/// throws. If the type is the same, the existing object is kept. In every non-null case the
		/// current object is then refreshed.
		/// </summary>
		private void UpdateParamsObject(TPayModeTypes? OldPayModeType, TPayModeTypes? NewPayModeType)
		{
			if (NewPayModeType == null)
			{
				m_ParamsUpdatable = null;
				m_Params.Value = m_ParamsUpdatable;
				return;
			}

			if (OldPayModeType != NewPayModeType)
			{
				m_ParamsUpdatable = (IParamsUpdatable)m_ParamsFactory.Create((TPayModeTypes)NewPayModeType, this, m_GkPayModeConfigurator);
				m_Params.Value = m_ParamsUpdatable;
			}

			// Covers the factory returning null, and an unchanged type when no object was ever
			// created.
			if (m_ParamsUpdatable != null)
			{
				m_ParamsUpdatable.Update();
			}
		}

		/// <summary>
		/// Masks are not copied by value: each ActivationCardNumberMask gets the pay-mode Id and
		/// its index i, from 0 to Count-1, and reads through the configurator itself.
		/// </summary>
		private void UpdateActivationCardNumberMasks(IGkPayMode Data)
		{
			using (m_ActivationCardNumberMasks.SuspendChangeNotifications())
			{
				ActivationCardNumberMasks.Clear();

				for (uint i = 0, Count = Data.GetActivationCardNumberMasksCount(); i < Count; ++i)
				{
					ActivationCardNumberMasks.Add(new ActivationCardNumberMask(Id, i, m_GkPayModeConfigurator));
				}
			}
		}

		#region IPayModeConfigurator implementation

		/// <summary>
		/// Setters only forward to the configurator; local values change when UpdateDeviceData next
		/// runs.
		/// </summary>
		public Result SetNum(Num<CPayMode> Num)
		{
			return m_GkPayModeConfigurator.SetNum(Id, Num);
		}

		public Result SetDisplayName(string DisplayName)
		{
			return m_GkPayModeConfigurator.SetDisplayName(Id, DisplayName);
		}

		public Result SetCustomerMessageText(string CustomerMessageText)
		{
			return m_GkPayModeConfigurator.SetCustomerMessageText(Id, CustomerMessageText);
		}

		/// <summary>
		/// Nullable setters share one rule: a null argument returns Result.FALSE without calling
		/// the configurator; otherwise the unwrapped value is passed on.
		/// </summary>
		public Result SetPayModePlugin(TPayModeTypes? PayModeType)
		{
			if (PayModeType == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetPayModePlugin(Id, (TPayModeTypes)PayModeType);
		}

		public Result SetIsGoodsAllowed(bool? IsGoodsAllowed)
		{
			if (IsGoodsAllowed == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetIsGoodsAllowed(Id, (bool)IsGoodsAllowed);
		}

		public Result SetIsFuelAllowed(bool? IsFuelAllowed)
		{
			if (IsFuelAllowed == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetIsFuelAllowed(Id, (bool)IsFuelAllowed);
		}

		public Result SetIsDropCents(bool? IsDropCents)
		{
			if (IsDropCents == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetIsDropCents(Id, (bool)IsDropCents);
		}

		public Result SetPriceSource(TPayModePriceSource? PriceSource)
		{
			if (PriceSource == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetPriceSource(Id, (TPayModePriceSource)PriceSource);
		}

		/// <summary>
		/// Passed through as is, with no validity check on the referenced pay mode.
		/// </summary>
		public Result SetPricePayModeId(Id<CPayMode> PricePayModeId)
		{
			return m_GkPayModeConfigurator.SetPricePayModeId(Id, PricePayModeId);
		}

		public Result SetDefaultPayKind(TPayKind? DefaultPayKind)
		{
			if (DefaultPayKind == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetDefaultPayKind(Id, (TPayKind)DefaultPayKind);
		}

		public Result SetActivationKind(TActivationKinds? ActivationKind)
		{
			if (ActivationKind == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetActivationKind(Id, (TActivationKinds)ActivationKind);
		}

		public Result SetCardActivationPriority(uint? CardActivationPriority)
		{
			if (CardActivationPriority == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetCardActivationPriority(Id, (uint)CardActivationPriority);
		}

		public Result SetDefaultChequeKind(TChequeKind? DefaultChequeKind)
		{
			if (DefaultChequeKind == null)
			{
				return Result.FALSE;
			}
			// DefaultChequeKind is stored as the non-cash cheque kind in the configurator.
			return m_GkPayModeConfigurator.SetNonCashChequeKind(Id, (TChequeKind)DefaultChequeKind);
		}

		public Result SetFuelStornoKind(TStornoKind? FuelStornoKind)
		{
			if (FuelStornoKind == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetFuelStornoKind(Id, (TStornoKind)FuelStornoKind);
		}

		public Result SetFuelOrderBySumEnable(TFuelOrderBySumEnable? FuelOrderBySumEnable)
		{
			if (FuelOrderBySumEnable == null)
			{
				return Result.FALSE;
			}
			return m_GkPayModeConfigurator.SetFuelOrderBySumEnable(Id, (TFuelOrderBySumEnable)FuelOrderBySumEnable);
		}

		public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth)
		{
			if (TemplatePreviewWidth == null)
			{
				return Result.FALSE;
			}
			// A non-null width is forwarded unchanged; no range is checked here.
			return m_GkPayModeConfigurator.SetTemplatePreviewWidth(Id, (uint)TemplatePreviewWidth);
		}

		/// <summary>
		/// Adds the mask only in the configurator; the local mask list grows on the next update.
		/// </summary>
		public Result AddCardNumberMask()
		{
			return m_GkPayModeConfigurator.AddActivationCardNumberMask(Id);
		}

		/// <summary>
		/// Index is the mask's position, the same index used to build ActivationCardNumberMasks.
		/// </summary>
		public Result RemoveCardNumberMask(uint Index)
		{
			return m_GkPayModeConfigurator.RemoveActivationCardNumberMask(Id, Index);
		}

		/// <summary>
		/// Overrides the base check hooks, delegating both start and stop to the configurator for
		/// this Id.
		/// </summary>
		public override Result CheckDeviceState()
		{
			return m_GkPayModeConfigurator.CheckDeviceState(Id);
		}

		public override Result StopCheckingDeviceState()
		{
			return m_GkPayModeConfigurator.StopCheckingDeviceState(Id);
		}

		#endregion
	}
}
