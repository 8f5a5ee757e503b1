/*
 * Describes a unit controller's mobile-payment settings: app kind, server URL and SSL text, a
 * default pay mode, a fiscal registrar, an SBP terminal and pay mode, two bank-card terminal and
 * pay-mode pairs, cheque printing and an idle timeout. Values are read through validatable
 * properties, and most are changed through setters that return a Result. The Appropriate
 * collections hold the kinds and ids a caller can choose from. ICheckable is added on top of the
 * IParams and IUpdatableModel contracts.
 */
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Configuration.UnitController.factories;
using System;
using System.Collections.ObjectModel;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCs.BaseTypes;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.UnitController.Params {
	public interface IMobilePayParams : IParams, IUpdatableModel<CoreCs.BaseTypes.CUnitController>, ICheckable {
		#region Свойства
		#region IValue
		IValidatableValue<VelveTo.Configurator.TUnitControllerMobilePayAppKind?> MobilePayAppKind { get; }
		IValidatableValue<string> MobilePayServerUrl { get; }
		IValidatableValue<string> MobilePaySsl { get; }

		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> DefaultPayModeId { get; }

		/// <summary>
		/// IsNeedFiscalReg, IsNeedSbpParams and IsNeedBankPayParams have no setter in this
		/// interface, so callers can read them here but cannot change them through it.
		/// </summary>
		IValidatableValue<Boolean?> IsNeedFiscalReg { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CFiscalReg>> FiscalRegId { get; }

		IValidatableValue<Boolean?> IsNeedSbpParams { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CBankCardTerminal>> SbpBankCardTerminalId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> SbpPaymentPayModeId { get; }
		IValidatableValue<Boolean?> IsNeedBankPayParams { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CBankCardTerminal>> BankCard1TerminalId { get; }

		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> BankCard1PaymentPayModeId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CBankCardTerminal>> BankCard2TerminalId { get; }
		IValidatableValue<Id<CoreCs.BaseTypes.CPayMode>> BankCard2PaymentPayModeId { get; }
		IValidatableValue<Boolean?> IsNeedPrintCheque { get; }
		/// <summary>
		/// Unlike its neighbours, this is a plain IValue of non-nullable Boolean rather than a
		/// validatable one, and it has no setter here. Only IdleTimeoutMinute can be set.
		/// </summary>
		IValue<Boolean> IsUseIdleTimeoutMinute { get; }
		IValidatableValue<UInt32?> IdleTimeoutMinute { get; }
		#endregion

		#region AppropriateValues
		/// <summary>
		/// These are ObservableCollections, so subscribers are notified when candidates are added
		/// or removed, without reading the property again.
		/// </summary>
		ObservableCollection<VelveTo.Configurator.TUnitControllerMobilePayAppKind?> AppropriateMobilePayAppKinds { get; }

		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriateDefaultPayModes { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CFiscalReg>> AppropriateFiscalRegs { get; }

		ObservableCollection<Id<CoreCs.BaseTypes.CBankCardTerminal>> AppropriateSbpBankCardTerminals { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriateSbpPaymentPayModes { get; }

		/// <summary>
		/// Bank-card terminal and pay-mode candidates are split into an Sbp set and a NonSbp set.
		/// Both sets use the same id types, so the types alone do not keep an id from one set out
		/// of the other set's setters.
		/// </summary>
		ObservableCollection<Id<CoreCs.BaseTypes.CBankCardTerminal>> AppropriateNonSbpBankCardTerminals { get; }
		ObservableCollection<Id<CoreCs.BaseTypes.CPayMode>> AppropriateNonSbpPaymentPayModes { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetMobilePayAppKind(VelveTo.Configurator.TUnitControllerMobilePayAppKind? MobilePayAppKind);
		Result SetMobilePayServerUrl(string ServerUrl);
		Result SetMobilePaySsl(string Ssl);

		Result SetDefaultPayModeId(Id<CoreCs.BaseTypes.CPayMode> DefaultPayModeId);
		Result SetFiscalRegId(Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId);
		Result SetSbpBankCardTerminalId(Id<CoreCs.BaseTypes.CBankCardTerminal> SbpBankCardTerminalId);
		Result SetSbpPaymentPayModeId(Id<CoreCs.BaseTypes.CPayMode> SbpPaymentPayModeId);
		Result SetBankCard1TerminalId(Id<CoreCs.BaseTypes.CBankCardTerminal> BankCard1TerminalId);

		Result SetBankCard1PaymentPayModeId(Id<CoreCs.BaseTypes.CPayMode> BankCard1PaymentPayModeId);
		Result SetBankCard2TerminalId(Id<CoreCs.BaseTypes.CBankCardTerminal> BankCard2TerminalId);
		Result SetBankCard2PaymentPayModeId(Id<CoreCs.BaseTypes.CPayMode> BankCard2PaymentPayModeId);
		Result SetIsNeedPrintCheque(Boolean? IsNeedPrintCheque);
		Result SetIdleTimeoutMinute(UInt32? IdleTimeoutMinute);
		#endregion
		#endregion
	}
}
