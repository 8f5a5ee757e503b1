using System;
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.Models.Configuration.Trade
{
    /// <summary>
    /// Реализация для формы "объект Торговля".
    /// </summary>
    public class NullTrade : NullConfiguratorModelBase<CMisc>, ITrade
    {
        /// <summary>
        /// Runs once, before Instance or any static member is first used; the static field
        /// initializers in the Constant region run before this body, so those shared values already
        /// exist when the instance is built.
        /// </summary>
        static NullTrade()
        {
            // The constructor is private, so this is the only place an instance is created and
            // Instance always refers to this one object.
            Instance = new NullTrade();
        }

        #region ' C h a n n e l s '

        /// <summary>
        /// Экземпляр соответствующего объекта.
        /// </summary>
        public static NullTrade Instance
        {
            get;
            // Only code inside the class can assign this, and only the static constructor does, so
            // the value never changes after type initialization.
            private set;
        }

        #endregion

        #region ' C o n s t r u c t s    &    d e s t r u c t s '

        /// <summary>
        /// Конструктор.
        /// </summary>
        private NullTrade()
        {
			// Assigned once here; the property's private setter keeps outside code from replacing
			// it.
			PumpTestChequeTemplate = new NullTemplate();
			// Starts empty, and nothing in this class adds tokens to it.
			Tokens = new ObservableCollection<Token>();			
        }		
        
        #endregion

        #region ' R e a d    a c c e s s    t o    p r o p e r t i e s '

		/// <summary>
		/// Returns the same static object as OrderSumModeTerminal, so the two properties cannot
		/// hold different values.
		/// </summary>
		public IValidatableValue<TOrderSumMode?> OrderSumMode
		{
			get
			{
				return m_ValueNullableTOrderSumMode;
			}
		}
		/// <summary>
		/// Shares m_ValueNullableDouble with RoundUpDeltaTerminal, so both deltas always read as
		/// the same object.
		/// </summary>
		public IValidatableValue<double?> RoundUpDelta
		{
			get
			{
				return m_ValueNullableDouble;
			}
		}
		public IValidatableValue<TOrderSumMode?> OrderSumModeTerminal
		{
			get
			{
				return m_ValueNullableTOrderSumMode;
			}
		}
		public IValidatableValue<double?> RoundUpDeltaTerminal
		{
			get
			{
				return m_ValueNullableDouble;
			}
		}
		public IValidatableValue<TFuelTankControlPolicy?> FuelTankControlPolicy
		{
			get
			{
				return m_ValueNullableTFuelTankControlPolicy;
			}
		}
		/// <summary>
		/// This and every other bool? property in the class return the one m_ValueNullableBoolFalse
		/// object, so all the flags read identically.
		/// </summary>
		public IValidatableValue<bool?> ProhibitSaleFuelWhileIncome
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> UseTankBookValueOnShiftBegin
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsIgnoreGoodsZeroRest
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsGoodsAmountFractional
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<TMarkedGoodsPricePolicy?> MarkedGoodsPricePolicy
		{
			get
			{
				return m_ValueNullableTMarkedGoodsPricePolicy;
			}
		}
		/// <summary>
		/// RescanCardTimeout, MaxBasketsOnPump, RobotAutoStartUnoperatedBaskets and
		/// TemplatePreviewWidth all return the same m_ValueNullableUint object.
		/// </summary>
		public IValidatableValue<uint?> RescanCardTimeout
		{
			get
			{
				return m_ValueNullableUint;
			}
		}
		public IValidatableValue<uint?> MaxBasketsOnPump
		{
			get
			{
				return m_ValueNullableUint;
			}
		}
		public IValidatableValue<bool?> IsSendRealPricesToPumps
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsProhibitChequeBeforePumpFueling
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		/// <summary>
		/// The pay-mode id comes from m_ValuePayModeId, while the list of candidates comes from
		/// m_ListPayModeId; both are read as they stand and never filled here.
		/// </summary>
		public IValidatableValue<Id<CPayMode>> RobotAutoStartDefaultPayMode
		{
			get
			{
				return m_ValuePayModeId;
			}
		}
		public IValidatableValue<bool?> RobotAutoStartFinalSumFromTRK
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<uint?> RobotAutoStartUnoperatedBaskets
		{
			get
			{
				return m_ValueNullableUint;
			}
		}
		/// <summary>
		/// The only DateTime? property; it returns m_ValueNullableDateTime, which no setter here
		/// can change.
		/// </summary>
		public IValidatableValue<DateTime?> AutoShiftChangeTime
		{
			get
			{
				return m_ValueNullableDateTime;
			}
		}
		public IValidatableValue<bool?> IsAutoShiftChange
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsShiftTimeLimit
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsFrAutoCloseShift
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsBctAutoCloseShift
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		public IValidatableValue<bool?> IsForceCloseBasketsWhenShiftClose
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}
		/// <summary>
		/// All string properties, the hints and folders alike, return the same m_ValueStringEmpty
		/// object.
		/// </summary>
		public IValidatableValue<string> PrefixForMifareScannersSerialNumbers
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}
		public IValidatableValue<string> ReturnChequeScreenHint
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}
		public IValidatableValue<string> FreeReturnChequeScreenHint
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}
		public IValidatableValue<string> ReturnFindChequeScreenHint
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}
        public IValidatableValue<string> LocalProcessingUpdateFolder
        {
            get
            {
                return m_ValueStringEmpty;
            }
        }
        public IValidatableValue<bool?> IsAutoXml
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }
        public IValidatableValue<string> AutoXmlFolder
        {
            get
            {
                return m_ValueStringEmpty;
            }
        }

        public IValidatableValue<bool?> IsAdvancedAutoXml
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        /// Nothing in this class adds ids to the returned collection.
        /// </summary>
        public ObservableCollection<Id<CPayMode>> AppropriateRobotAutoStartDefaultPayModes
		{
			get
			{
				return m_ListPayModeId;
			}
		}
        /// <summary>
        /// Returns the instance field m_ListOrderrSumModes, which is created empty and never filled
        /// by this class.
        /// </summary>
        public ObservableCollection<TOrderSumMode?> AppropriateOrderSumModes
		{
			get
			{
				return m_ListOrderrSumModes;
			}
		}
        public ObservableCollection<TFuelTankControlPolicy?> AppropriateFuelTankControlPolicyKinds
		{
			get
			{
				return m_ListFuelTankControlPolicyKinds;
			}
		}
        public ObservableCollection<TMarkedGoodsPricePolicy?> AppropriateMarkedGoodsPricePolicyKinds
		{
			get
			{
				return m_ListMarkedGoodsPricePolicyKinds;
			}
		}


		/// <summary>
		/// Set once in the constructor; the private setter blocks reassignment from outside.
		/// </summary>
		public ObservableCollection<Token> Tokens
		{
			get;
			private set;
		}
		public IValidatableValue<uint?> TemplatePreviewWidth
		{
			get
			{
				return m_ValueNullableUint;
			}
		}
		/// <summary>
		/// Holds the NullTemplate made in the constructor for the life of the single instance.
		/// </summary>
		public ITemplate PumpTestChequeTemplate
		{
			get;
			private set;
		}

        #endregion

        #region ' W r i t e    a c c e s s    t o    p u b l i c   m e m b e r s '

        /// <summary>
        /// Like every setter below, this ignores its argument, changes no state and returns
        /// Result.GENERIC_INVOCATION_FAILURE, so callers must check the result rather than read the
        /// property back.
        /// </summary>
        public Result SetOrderSumMode(TOrderSumMode? OrderSumMode)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRoundUpDelta(double? RoundUpDelta)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetFuelTankControlPolicy(TFuelTankControlPolicy? FuelTankControlPolicy)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetProhibitSaleFuelWhileIncome(bool? ProhibitSaleFuelWhileIncome)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetUseTankBookValueOnShiftBegin(bool? UseTankBookValueOnShiftBegin)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsIgnoreGoodsZeroRest(bool? IsIgnoreGoodsZeroRest)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsGoodsAmountFractional(bool? IsGoodsAmountFractional)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetMarkedGoodsPricePolicy(TMarkedGoodsPricePolicy? MarkedGoodsPricePolicy)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRescanCardTimeout(uint? RescanCardTimeout)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetMaxBasketsOnPump(uint? MaxBasketsOnPump)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRobotAutoStartDefaultPayMode(Id<CPayMode> RobotAutoStartDefaultPayMode)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRobotAutoStartFinalSumFromTRK(bool? RobotAutoStartFinalSumFromTRK)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRobotAutoStartUnoperatedBaskets(uint? RobotAutoStartUnoperatedBaskets)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetAutoShiftChangeTime(DateTime? AutoShiftChangeTime)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsAutoShiftChange(bool? IsAutoShiftChange)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        /// <summary>
        /// The terminal variant fails the same way as SetOrderSumMode; since both getters share one
        /// object, there is no separate terminal value to set.
        /// </summary>
        public Result SetOrderSumModeTerminal(TOrderSumMode? OrderSumMode)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetRoundUpDeltaTerminal(double? RoundUpDelta)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsShiftTimeLimit(bool? IsShiftTimeLimit)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsFrAutoCloseShift(bool? IsFrAutoCloseShift)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsBctAutoCloseShift(bool? IsBctAutoCloseShift)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsForceCloseBasketsWhenShiftClose(bool? IsForceCloseBasketsWhenShiftClose)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetPrefixForMifareScannersSerialNumbers(string Prefix)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsSendRealPricesToPumps(bool? IsSendRealPricesToPumps)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetIsProhibitChequeBeforePumpFueling(bool? IsProhibitChequeBeforePumpFueling)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetReturnChequeScreenHint(string ReturnChequeScreenHint)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetFreeReturnChequeScreenHint(string FreeReturnChequeScreenHint)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
        public Result SetReturnFindChequeScreenHint(string ReturnFindChequeScreenHint)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }
		public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth)
		{
			return Result.GENERIC_INVOCATION_FAILURE;
		}
        /// <summary>
        /// Folder setters receive paths but store nothing, so LocalProcessingUpdateFolder and
        /// AutoXmlFolder keep returning m_ValueStringEmpty.
        /// </summary>
        public Result SetLocalProcessingUpdateFolder(string LocalProcessingUpdateFolder)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }

        public Result SetIsAutoXml(bool? IsAutoXml)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }

        public Result SetAutoXmlFolder(string AutoXmlFolder)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }

        public Result SetIsAdvancedAutoXml(bool? IsAdvancedAutoXml)
        {
            return Result.GENERIC_INVOCATION_FAILURE;
        }

        #endregion

        #region ' F i e l d s '

        /// <summary>
        /// These instance collections are initialized before the constructor body runs; readonly
        /// fixes the reference, but the collection contents themselves stay mutable.
        /// </summary>
        private readonly ObservableCollection<TOrderSumMode?>			m_ListOrderrSumModes = new ObservableCollection<TOrderSumMode?>();
        private readonly ObservableCollection<TFuelTankControlPolicy?>	m_ListFuelTankControlPolicyKinds = new ObservableCollection<TFuelTankControlPolicy?>();
        private readonly ObservableCollection<TMarkedGoodsPricePolicy?>	m_ListMarkedGoodsPricePolicyKinds = new ObservableCollection<TMarkedGoodsPricePolicy?> ();

        #endregion

        #region ' C o n s t a n t '		
        /// <summary>
        /// Static readonly values created with the default ValidatableValue constructor; as
        /// protected static fields they are shared by this type and any derived type, and they are
        /// initialized before the static constructor body runs.
        /// </summary>
        protected static readonly IValidatableValue<TOrderSumMode?> m_ValueNullableTOrderSumMode = new ValidatableValue<TOrderSumMode?>();
        protected static readonly IValidatableValue<TFuelTankControlPolicy?> m_ValueNullableTFuelTankControlPolicy = new ValidatableValue<TFuelTankControlPolicy?>();
        protected static readonly IValidatableValue<TMarkedGoodsPricePolicy?> m_ValueNullableTMarkedGoodsPricePolicy = new ValidatableValue<TMarkedGoodsPricePolicy?>();

        #endregion
    }
}
