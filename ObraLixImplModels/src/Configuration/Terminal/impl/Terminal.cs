/*
 * Terminal configuration model for one CGkTerminal item: it mirrors the item's settings into
 * observable values and forwards edits to a terminal configurator. UpdateData fetches the item by
 * the model's Id and copies every scalar setting into a private ValidatableValue. It also
 * refreshes the candidate lists of devices, pay modes and languages, and rebuilds the left pump,
 * right pump and legal-language lists. The properties expose those same held objects, so bindings
 * keep the same instance across refreshes. The Set, Add and Remove methods never touch the held
 * values; they send the new value with this Id to the configurator and return its Result, so the
 * model shows a change only after the next UpdateData.
 */
using Catel.Collections;
using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;
using VelveTo.Configurator.Terminal;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.Terminal;
using ObraLix.Models.Helpers;

using LibCoreCli;

using System.Collections.ObjectModel;

namespace ObraLixImpl.Models.Configuration.Terminal.impl
{
  /// <summary>
  /// Model for a single terminal. The base ConfiguratorModel gets the Id, the generic configurator
  /// and the log, and UpdateData overrides its hook that receives that configurator; this class
  /// adds the terminal-specific reads and writes.
  /// </summary>
  internal class Terminal : Common.impl.ConfiguratorModel<CGkTerminal, IGkConfigurator<CGkTerminal>>, ITerminal
  {
    #region Constructor
    /// <summary>
    /// One configurator object serves two roles: the base class keeps it as
    /// IGkConfigurator&lt;CGkTerminal&gt; for reading, and this class keeps a second reference
    /// typed as IGkTerminalConfigurator for writing.
    /// </summary>
    public Terminal(Id<CGkTerminal> Id, IGkConfigurator<CGkTerminal> GkTerminalConfigurator, CoreCli.Log.ILog Log)
      : base(Id, GkTerminalConfigurator, Log)
    {
      // The cast uses as, so a configurator that does not implement IGkTerminalConfigurator leaves
      // the field null. Construction still succeeds, but every Set, Add and Remove call then
      // throws NullReferenceException, so callers must pass an object that implements both
      // interfaces.
      m_GkTerminalConfigurator = GkTerminalConfigurator as IGkTerminalConfigurator;
    }

    #endregion

    /// <summary>
    /// Each property returns the read-only interface of a readonly field created at declaration.
    /// The result is never null and is the same object for the life of the model; only UpdateData
    /// changes its content.
    /// </summary>
    public IValidatableValue<Id<CModule>> ModuleId { get { return m_ModuleId; } }
    public IValidatableValue<Num<CGkTerminal>> Num { get { return m_Num; } }
    public IValidatableValue<Id<CPayMode>> CardsPayMode { get { return m_CardsPayMode; } }
    public IValidatableValue<string> ChequeName { get { return m_ChequeName; } }
    public IValidatableValue<string> Name { get { return m_Name; } }
    public IValidatableValue<string> INN { get { return m_INN; } }
    public IValidatableValue<string> ServicePassword { get { return m_ServicePassword; } }
    /// <summary>
    /// The held value is bool?, so a flag can be empty before the first refresh, but the matching
    /// setters reject null with Result.BadArgument instead of forwarding it.
    /// </summary>
    public IValidatableValue<bool?> IsReceiptBeforeTransaction { get { return m_IsReceiptBeforeTransaction; } }
    public IValidatableValue<bool?> IsBankCardStornoCheque { get { return m_IsBankCardStornoCheque; } }
    public IValidatableValue<bool?> IsDbgNoStackBill { get { return m_IsDbgNoStackBill; } }
    public IValidatableValue<bool?> IsCashAllowed { get { return m_IsCashAllowed; } }
    public IValidatableValue<bool?> IsPayCardAllowed { get { return m_IsPayCardAllowed; } }
    public IValidatableValue<bool?> IsVoucherAllowed { get { return m_IsVoucherAllowed; } }
    public IValidatableValue<bool?> IsSolroZoCardsAllowed { get { return m_IsSolroZoCardsAllowed; } }
    public IValidatableValue<bool?> IsLocalProcessingAllowed { get { return m_IsLocalProcessingAllowed; } }
    public IValidatableValue<bool?> IsUseAudioInstructions { get { return m_IsUseAudioInstructions; } }
    public IValidatableValue<bool?> IsUseInputFiscalRegOfdInfo { get { return m_IsUseInputFiscalRegOfdInfo; } }
    public IValidatableValue<bool?> IsAllowPayBonus { get { return m_IsAllowPayBonus; } }
    public IValidatableValue<string> TemplatePhoneNumberForSmsCheque { get { return m_TemplatePhoneNumberForSmsCheque; } }
    public IValidatableValue<string> PathToCustomUI { get { return m_PathToCustomUI; } }
    public IValidatableValue<string> PathToSoundFiles { get { return m_PathToSoundFiles; } }
    public IValidatableValue<Id<CPayMode>> DefaultPayMode { get { return m_DefaultPayMode; } }
    /// <summary>
    /// Money sums and volumes are both double?, but their setters differ: SetMinOrderMoneySumm and
    /// SetMaxOrderMoneySumm forward null to the configurator, while SetMinOrderVolume and
    /// SetMaxOrderVolume answer null with Result.BadArgument themselves.
    /// </summary>
    public IValidatableValue<double?> MinOrderMoneySumm { get { return m_MinOrderMoneySumm; } }
    public IValidatableValue<double?> MaxOrderMoneySumm { get { return m_MaxOrderMoneySumm; } }
    public IValidatableValue<double?> MinOrderVolume { get { return m_MinOrderVolume; } }
    public IValidatableValue<double?> MaxOrderVolume { get { return m_MaxOrderVolume; } }
    /// <summary>
    /// The attempt count and the four timeouts are uint?, so negative numbers cannot be expressed;
    /// a null passed to their setters is stopped in this class with Result.BadArgument.
    /// </summary>
    public IValidatableValue<uint?> PswdAttemptCount { get { return m_PswdAttemptCount; } }
    public IValidatableValue<uint?> UserIdleTimeoutGetMoney { get { return m_UserIdleTimeoutGetMoney; } }
    public IValidatableValue<uint?> UserIdleTimeoutNewTask { get { return m_UserIdleTimeoutNewTask; } }
    public IValidatableValue<uint?> StartPumpIdleTimeout { get { return m_StartPumpIdleTimeout; } }
    public IValidatableValue<uint?> AutoCloseOpenedBasketTimeout { get { return m_AutoCloseOpenedBasketTimeout; } }
    /// <summary>
    /// Selected device and pay-mode ids. The Appropriate... collections below offer the candidates
    /// for these choices, and the same UpdateData pass refreshes both.
    /// </summary>
    public IValidatableValue<Id<CBillAcceptor>> BillAcceptorId { get { return m_BillAcceptorId; } }
    public IValidatableValue<Id<CFiscalReg>> FiscalRegId { get { return m_FiscalRegId; } }
    public IValidatableValue<TGkTerminalUILanguages?> BaseLanguage { get { return m_BaseLanguage; } }
    public IValidatableValue<Id<CPinPad>> PinPadId { get { return m_PinPadId; } }
    public IValidatableValue<Id<CBankCardTerminal>> BankCardTerminalId { get { return m_BankCardTerminalId; } }
    /// <summary>
    /// All four scanner slots share one candidate list, AppropriateScanners; the code here does not
    /// compare the four selections with each other.
    /// </summary>
    public IValidatableValue<Id<CScanner>> ScannerSolroZoCardId { get { return m_ScannerSolroZoCardId; } }
    public IValidatableValue<Id<CScanner>> ScannerPayCardId { get { return m_ScannerPayCardId; } }
    public IValidatableValue<Id<CScanner>> ScannerMifareId { get { return m_ScannerMifareId; } }
    public IValidatableValue<Id<CScanner>> ScannerBarcodeId { get { return m_ScannerBarcodeId; } }

    /// <summary>
    /// These side lists hold plain pump ids and change only through AddLeftSidePump,
    /// RemoveLeftSidePump and the right-side pair followed by UpdateData. Edits made directly to
    /// the collection are not sent to the configurator.
    /// </summary>
    public ObservableCollection<Id<CPump>> LeftSideFuelPumps { get { return m_LeftSideFuelPumps; } }
    public ObservableCollection<Id<CPump>> RightSideFuelPumps { get { return m_RightSideFuelPumps; } }
    /// <summary>
    /// Candidate lists, each filled from the terminal's matching GetAppropriate... result; they
    /// describe what may be chosen, not what is currently chosen.
    /// </summary>
    public ObservableCollection<Id<CPump>> AppropriateFuelPumps { get { return m_AppropriateFuelPumps; } }
    public ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs { get { return m_AppropriateFiscalRegs; } }
    public ObservableCollection<Id<CPayMode>> AppropriateCashPayModes { get { return m_AppropriateCashPayModes; } }
    public ObservableCollection<Id<CPayMode>> AppropriatePayCardPayModes { get { return m_AppropriatePayCardPayModes; } }
    public ObservableCollection<Id<CBillAcceptor>> AppropriateBillAcceptors { get { return m_AppropriateBillAcceptors; } }
    public ObservableCollection<Id<CPinPad>> AppropriatePinPads { get { return m_AppropriatePinPads; } }
    public ObservableCollection<Id<CBankCardTerminal>> AppropriateBankCardTerminals { get { return m_AppropriateBankCardTerminals; } }
    public ObservableCollection<Id<CScanner>> AppropriateScanners { get { return m_AppropriateScanners; } }
    public ObservableCollection<TGkTerminalUILanguages> AppropriateLegalLanguages { get { return m_AppropriateLegalLanguages; } }
    /// <summary>
    /// Unlike the other lists, this one holds an IValidatableValue per entry, is a plain
    /// ObservableCollection, and is filled by a different helper in UpdateData. Changes go through
    /// AddLegalLanguage and RemoveLegalLanguage.
    /// </summary>
    public ObservableCollection<IValidatableValue<TGkTerminalUILanguages?>> LegalLanguages { get { return m_LegalLanguages; } }


    /// <summary>
    /// Refreshes every held value from the configurator's current item. All reads come from the one
    /// object fetched at the start, and each getter receives only its own target.
    /// </summary>
    protected override void UpdateData(IGkConfigurator<CGkTerminal> GkConfigurator)
    {
      // FetchItem may return an item that is not an IGkTerminal; the as cast turns both that case
      // and a missing item into null.
      var GkTerminal = GkConfigurator.FetchItem(Id) as IGkTerminal;

      // On null the method returns before reading anything. The model keeps what it held from the
      // previous refresh, or its initial values on a fresh model, and no held value is touched.
      if (GkTerminal == null)
        return;

      // Each getter receives the held ValidatableValue itself rather than returning a new one.
      // This keeps the instance exposed through the property unchanged, which is why the fields
      // can be readonly.
      GkTerminal.GetBillAcceptorId(m_BillAcceptorId);
      GkTerminal.GetDefaultPayMode(m_DefaultPayMode);
      GkTerminal.GetFiscalRegId(m_FiscalRegId);
      GkTerminal.GetIsReceiptBeforeTransaction(m_IsReceiptBeforeTransaction);
      GkTerminal.GetIsBankCardStornoCheque(m_IsBankCardStornoCheque);
      GkTerminal.GetCashAllowed(m_IsCashAllowed);
      GkTerminal.GetPayCardAllowed(m_IsPayCardAllowed);
      GkTerminal.GetSolroZoCardsAllowed(m_IsSolroZoCardsAllowed);
      GkTerminal.GetLocalProcessingAllowed(m_IsLocalProcessingAllowed);
      GkTerminal.GetVoucherAllowed(m_IsVoucherAllowed);
      GkTerminal.GetIsUseAudioInstructions(m_IsUseAudioInstructions);
      GkTerminal.GetIsUseInputFiscalRegOfdInfo(m_IsUseInputFiscalRegOfdInfo);
      GkTerminal.GetIsAllowPayBonus(m_IsAllowPayBonus);
      GkTerminal.GetTemplatePhoneNumberForSmsCheque(m_TemplatePhoneNumberForSmsCheque);
      GkTerminal.GetPathToCustomUI(m_PathToCustomUI);
      GkTerminal.GetPathToSoundFiles(m_PathToSoundFiles);
      GkTerminal.GetMaxOrderMoneySumm(m_MaxOrderMoneySumm);
      GkTerminal.GetMinOrderMoneySumm(m_MinOrderMoneySumm);
      GkTerminal.GetModuleId(m_ModuleId);
      GkTerminal.GetNum(m_Num);
      // Reader names differ from property names here and below: GetTerminalChequeName fills
      // ChequeName, GetTerminalName fills Name, and GetTerminalChequeInn fills INN.
      GkTerminal.GetTerminalChequeName(m_ChequeName);
      GkTerminal.GetPswdAttemptCount(m_PswdAttemptCount);
      GkTerminal.GetUserIdleTimeoutGetMoney(m_UserIdleTimeoutGetMoney);
      GkTerminal.GetUserIdleTimeoutNewTask(m_UserIdleTimeoutNewTask);
      GkTerminal.GetStartPumpIdleTimeout(m_StartPumpIdleTimeout);
      GkTerminal.GetAutoCloseOpenedBasketTimeout(m_AutoCloseOpenedBasketTimeout);
      GkTerminal.GetCardsPayMode(m_CardsPayMode);
      GkTerminal.GetPinPadId(m_PinPadId);
      GkTerminal.GetBankCardTerminalId(m_BankCardTerminalId);
      // BaseLanguage is read as a single value, while the legal languages are read one by one
      // through the indexed helper at the end; the two are stored separately even though both use
      // TGkTerminalUILanguages.
      GkTerminal.GetBaseLanguage(m_BaseLanguage);
      GkTerminal.GetIsDbgNoStackBill(m_IsDbgNoStackBill);
      GkTerminal.GetMaxOrderVolume(m_MaxOrderVolume);
      GkTerminal.GetMinOrderVolume(m_MinOrderVolume);
      GkTerminal.GetTerminalName(m_Name);
      GkTerminal.GetTerminalChequeInn(m_INN);
      // GetScannerSolroZoCardsId, with the plural, fills ScannerSolroZoCardId, with the singular;
      // the matching setter is SetScannerSolroZoCardsId.
      GkTerminal.GetScannerSolroZoCardsId(m_ScannerSolroZoCardId);
      GkTerminal.GetScannerMifareId(m_ScannerMifareId);
      GkTerminal.GetScannerBarcodeId(m_ScannerBarcodeId);
      GkTerminal.GetScannerPayCardId(m_ScannerPayCardId);
      // ServicePassword is read back into the model like any other string value; its setter passes
      // text as given, null included, with no check in this class.
      GkTerminal.GetServicePassword(m_ServicePassword);

      // Candidate lists go through UpdateList on the existing FastObservableCollection instead of
      // being replaced, so views bound to AppropriateFuelPumps and the rest keep the same
      // collection object.
      m_AppropriateFuelPumps.UpdateList(GkTerminal.GetAppropriatePumps());
      m_AppropriateBillAcceptors.UpdateList(GkTerminal.GetAppropriateBillAcceptors());
      m_AppropriateFiscalRegs.UpdateList(GkTerminal.GetAppropriateFiscalRegs());
      m_AppropriateCashPayModes.UpdateList(GkTerminal.GetAppropriateCashPayModes());
      m_AppropriatePayCardPayModes.UpdateList(GkTerminal.GetAppropriatePayCardPayModes());
      m_AppropriatePinPads.UpdateList(GkTerminal.GetAppropriatePinPads());
      m_AppropriateBankCardTerminals.UpdateList(GkTerminal.GetAppropriateBankCardTerminals());
      m_AppropriateScanners.UpdateList(GkTerminal.GetAppropriateScanners());
      m_AppropriateLegalLanguages.UpdateList(GkTerminal.GetAppropriateLegalLanguages());

      // Pump sides are read by index. The helper gets the side's count from the terminal and a
      // lambda that asks the source for the pump at Index into a Value target; the lambda receives
      // the terminal back as Source instead of capturing GkTerminal.
      UpdateModelHelper.UpdateListFromValidatableValueList(GkTerminal, m_LeftSideFuelPumps, GkTerminal.GetLeftSidePumpsCount(), (Source, Index, Value) => Source.GetLeftSidePump(Index, Value));
      UpdateModelHelper.UpdateListFromValidatableValueList(GkTerminal, m_RightSideFuelPumps, GkTerminal.GetRightSidePumpsCount(), (Source, Index, Value) => Source.GetRightSidePump(Index, Value));
      // Legal languages use UpdateValidatableValueCollection because each element is itself an
      // IValidatableValue. The collection is passed through the LegalLanguages property, which
      // returns the same m_LegalLanguages instance.
      UpdateModelHelper.UpdateValidatableValueCollection(GkTerminal, LegalLanguages, GkTerminal.GetLegalLanguageCount(), (Source, Index, Value) => Source.GetLegalLanguage(Index, Value));
    }


    /// <summary>
    /// Pattern for setters whose configurator parameter is not nullable: null yields
    /// Result.BadArgument and the configurator is not called, otherwise the unwrapped value is sent
    /// with this model's Id. For example, true is forwarded as true, and null returns BadArgument
    /// at once. m_IsReceiptBeforeTransaction is not updated here and shows the new value only after
    /// UpdateData.
    /// </summary>
    public Result SetIsReceiptBeforeTransaction(bool? IsReceiptBeforeTransaction)
    {
      return (IsReceiptBeforeTransaction != null) ? m_GkTerminalConfigurator.SetIsReceiptBeforeTransaction(Id, IsReceiptBeforeTransaction.Value) : Result.BadArgument;
    }

    public Result SetIsBankCardStornoCheque(bool? IsBankCardStornoCheque)
    {
      return (IsBankCardStornoCheque != null) ? m_GkTerminalConfigurator.SetIsBankCardStornoCheque(Id, IsBankCardStornoCheque.Value) : Result.BadArgument;
    }

    public Result SetCashAllowed(bool? IsCashAllowed)
    {
      return (IsCashAllowed != null) ? m_GkTerminalConfigurator.SetCashAllowed(Id, IsCashAllowed.Value) : Result.BadArgument;
    }

    public Result SetPayCardAllowed(bool? IsPayCardAllowed)
    {
      return (IsPayCardAllowed != null) ? m_GkTerminalConfigurator.SetPayCardAllowed(Id, IsPayCardAllowed.Value) : Result.BadArgument;
    }

    public Result SetSolroZoCardsAllowed(bool? IsSolroZoCardsAllowed)
    {
      return (IsSolroZoCardsAllowed != null) ? m_GkTerminalConfigurator.SetSolroZoCardsAllowed(Id, IsSolroZoCardsAllowed.Value) : Result.BadArgument;
    }

    public Result SetLocalProcessingAllowed(bool? IsLocalProcessingAllowed)
    {
      return (IsLocalProcessingAllowed != null) ? m_GkTerminalConfigurator.SetLocalProcessingAllowed(Id, IsLocalProcessingAllowed.Value) : Result.BadArgument;
    }

    public Result SetVoucherAllowed(bool? IsVoucherAllowed)
    {
      return (IsVoucherAllowed != null) ? m_GkTerminalConfigurator.SetVoucherAllowed(Id, IsVoucherAllowed.Value) : Result.BadArgument;
    }

    public Result SetIsUseAudioInstructions(bool? IsUseAudioInstructions)
    {
      return (IsUseAudioInstructions != null) ? m_GkTerminalConfigurator.SetIsUseAudioInstructions(Id, IsUseAudioInstructions.Value) : Result.BadArgument;
    }

    public Result SetIsUseInputFiscalRegOfdInfo(bool? IsUseInputFiscalRegOfdInfo)
    {
      return (IsUseInputFiscalRegOfdInfo != null) ? m_GkTerminalConfigurator.SetIsUseInputFiscalRegOfdInfo(Id, IsUseInputFiscalRegOfdInfo.Value) : Result.BadArgument;
    }

    public Result SetIsAllowPayBonus(bool? IsAllowPayBonus)
    {
      return (IsAllowPayBonus != null) ? m_GkTerminalConfigurator.SetIsAllowPayBonus(Id, IsAllowPayBonus.Value) : Result.BadArgument;
    }

    /// <summary>
    /// String setters pass the value through unchecked, so accepting or rejecting null and empty
    /// strings is left to the configurator.
    /// </summary>
    public Result SetTemplatePhoneNumberForSmsCheque(string TemplatePhoneNumberForSmsCheque)
    {
      return m_GkTerminalConfigurator.SetTemplatePhoneNumberForSmsCheque(Id, TemplatePhoneNumberForSmsCheque);
    }

    public Result SetPathToCustomUI(string PathToCustomUI)
    {
      return m_GkTerminalConfigurator.SetPathToCustomUI(Id, PathToCustomUI);
    }

    public Result SetPathToSoundFiles(string PathToSoundFiles)
    {
      return m_GkTerminalConfigurator.SetPathToSoundFiles(Id, PathToSoundFiles);
    }

    /// <summary>
    /// Id setters forward the given id as it is; the code does not check it against
    /// AppropriateCashPayModes or any other candidate list.
    /// </summary>
    public Result SetDefaultPayMode(Id<CPayMode> DefaultPayMode)
    {
      return m_GkTerminalConfigurator.SetDefaultPayMode(Id, DefaultPayMode);
    }

    /// <summary>
    /// The double? goes straight to the configurator, null included, so what clearing the limit
    /// means is decided by that call; SetMinOrderVolume below handles null differently.
    /// </summary>
    public Result SetMinOrderMoneySumm(double? MinOrderMoneySumm)
    {
      return m_GkTerminalConfigurator.SetMinOrderMoneySumm(Id, MinOrderMoneySumm);
    }

    public Result SetMaxOrderMoneySumm(double? MaxOrderMoneySumm)
    {
      return m_GkTerminalConfigurator.SetMaxOrderMoneySumm(Id, MaxOrderMoneySumm);
    }

    /// <summary>
    /// Example: 3 is sent with this terminal's Id and the configurator's Result is returned; null
    /// returns Result.BadArgument without any call.
    /// </summary>
    public Result SetPswdAttemptCount(uint? PswdAttemptCount)
    {
      return (PswdAttemptCount != null) ? m_GkTerminalConfigurator.SetPswdAttemptCount(Id, PswdAttemptCount.Value) : Result.BadArgument;
    }

    public Result SetUserIdleTimeoutGetMoney(uint? UserIdleTimeoutGetMoney)
    {
      return (UserIdleTimeoutGetMoney != null) ? m_GkTerminalConfigurator.SetUserIdleTimeoutGetMoney(Id, UserIdleTimeoutGetMoney.Value) : Result.BadArgument;
    }

    public Result SetUserIdleTimeoutNewTask(uint? UserIdleTimeoutNewTask)
    {
      return (UserIdleTimeoutNewTask != null) ? m_GkTerminalConfigurator.SetUserIdleTimeoutNewTask(Id, UserIdleTimeoutNewTask.Value) : Result.BadArgument;
    }

    public Result SetStartPumpIdleTimeout(uint? StartPumpIdleTimeout)
    {
      return (StartPumpIdleTimeout != null) ? m_GkTerminalConfigurator.SetStartPumpIdleTimeout(Id, StartPumpIdleTimeout.Value) : Result.BadArgument;
    }

    public Result SetAutoCloseOpenedBasketTimeout(uint? AutoCloseOpenedBasketTimeout)
    {
      return (AutoCloseOpenedBasketTimeout != null) ? m_GkTerminalConfigurator.SetAutoCloseOpenedBasketTimeout(Id, AutoCloseOpenedBasketTimeout.Value) : Result.BadArgument;
    }

    public Result SetBillAcceptorId(Id<CBillAcceptor> BillAcceptorId)
    {
      return m_GkTerminalConfigurator.SetBillAcceptorId(Id, BillAcceptorId);
    }

    public Result SetFiscalRegId(Id<CFiscalReg> FiscalRegId)
    {
      return m_GkTerminalConfigurator.SetFiscalRegId(Id, FiscalRegId);
    }

    /// <summary>
    /// Adds and removes go straight to the configurator; LeftSideFuelPumps stays as it is until the
    /// next UpdateData reads the side back by index.
    /// </summary>
    public Result AddLeftSidePump(Id<CPump> LeftSidePump)
    {
      return m_GkTerminalConfigurator.AddLeftSidePump(Id, LeftSidePump);
    }

    public Result RemoveLeftSidePump(Id<CPump> LeftSidePump)
    {
      return m_GkTerminalConfigurator.RemoveLeftSidePump(Id, LeftSidePump);
    }

    public Result AddRightSidePump(Id<CPump> RightSidePump)
    {
      return m_GkTerminalConfigurator.AddRightSidePump(Id, RightSidePump);
    }

    public Result RemoveRightSidePump(Id<CPump> RightSidePump)
    {
      return m_GkTerminalConfigurator.RemoveRightSidePump(Id, RightSidePump);
    }

    /// <summary>
    /// Num&lt;CGkTerminal&gt; is a separate value from the Id&lt;CGkTerminal&gt; that addresses the
    /// terminal in every call; the new number is forwarded with no check in this class.
    /// </summary>
    public Result SetNum(Num<CGkTerminal> Num)
    {
      return m_GkTerminalConfigurator.SetNum(Id, Num);
    }

    public Result SetChequeName(string ChequeName)
    {
      return m_GkTerminalConfigurator.SetChequeName(Id, ChequeName);
    }

    /// <summary>
    /// The language parameter is not nullable, so no null check is needed, unlike SetBaseLanguage.
    /// </summary>
    public Result AddLegalLanguage(TGkTerminalUILanguages LegalLanguage)
    {
      return m_GkTerminalConfigurator.AddLegalLanguage(Id, LegalLanguage);
    }

    public Result RemoveLegalLanguage(TGkTerminalUILanguages LegalLanguage)
    {
      return m_GkTerminalConfigurator.RemoveLegalLanguage(Id, LegalLanguage);
    }

    /// <summary>
    /// The held BaseLanguage is nullable, but a null passed here returns Result.BadArgument instead
    /// of clearing it through the configurator.
    /// </summary>
    public Result SetBaseLanguage(TGkTerminalUILanguages? BaseLanguage)
    {
      return (BaseLanguage != null) ? m_GkTerminalConfigurator.SetBaseLanguage(Id, BaseLanguage.Value) : Result.BadArgument;
    }

    public Result SetCardsPayMode(Id<CPayMode> CardsPayMode)
    {
      return m_GkTerminalConfigurator.SetCardsPayMode(Id, CardsPayMode);
    }

    public Result SetPinPadId(Id<CPinPad> PinPadId)
    {
      return m_GkTerminalConfigurator.SetPinPadId(Id, PinPadId);
    }

    public Result SetBankCardTerminalId(Id<CBankCardTerminal> BankCardTerminalId)
    {
      return m_GkTerminalConfigurator.SetBankCardTerminalId(Id, BankCardTerminalId);
    }

    /// <summary>
    /// The only setter with an extra argument: Password travels with the flag. A null flag returns
    /// Result.BadArgument before the password is passed anywhere.
    /// </summary>
    public Result SetIsDbgNoStackBill(bool? IsDbgNoStackBill, string Password)
    {
      return (IsDbgNoStackBill != null) ? m_GkTerminalConfigurator.SetIsDbgNoStackBill(Id, IsDbgNoStackBill.Value, Password) : Result.BadArgument;
    }

    /// <summary>
    /// Unlike SetMaxOrderMoneySumm, a null volume is rejected here; a value such as 50.0 is
    /// unwrapped and forwarded.
    /// </summary>
    public Result SetMaxOrderVolume(double? MaxOrderVolume)
    {
      return (MaxOrderVolume != null) ? m_GkTerminalConfigurator.SetMaxOrderVolume(Id, MaxOrderVolume.Value) : Result.BadArgument;
    }

    public Result SetMinOrderVolume(double? MinOrderVolume)
    {
      return (MinOrderVolume != null) ? m_GkTerminalConfigurator.SetMinOrderVolume(Id, MinOrderVolume.Value) : Result.BadArgument;
    }

    /// <summary>
    /// Writes the value that UpdateData later reads back through GetTerminalName into Name.
    /// </summary>
    public Result SetName(string Name)
    {
      return m_GkTerminalConfigurator.SetName(Id, Name);
    }

    public Result SetINN(string INN)
    {
      return m_GkTerminalConfigurator.SetINN(Id, INN);
    }

    public Result SetScannerSolroZoCardsId(Id<CScanner> ScannerId)
    {
      return m_GkTerminalConfigurator.SetScannerSolroZoCardsId(Id, ScannerId);
    }

    public Result SetScannerMifareId(Id<CScanner> ScannerId)
    {
      return m_GkTerminalConfigurator.SetScannerMifareId(Id, ScannerId);
    }

    public Result SetScannerBarcodeId(Id<CScanner> ScannerId)
    {
      return m_GkTerminalConfigurator.SetScannerBarcodeId(Id, ScannerId);
    }

    public Result SetScannerPayCardId(Id<CScanner> ScannerId)
    {
      return m_GkTerminalConfigurator.SetScannerPayCardId(Id, ScannerId);
    }

    /// <summary>
    /// Forwards the password text as given; the model's ServicePassword reflects it only after the
    /// next refresh.
    /// </summary>
    public Result SetServicePassword(string ServicePassword)
    {
      return m_GkTerminalConfigurator.SetServicePassword(Id, ServicePassword);
    }

    #region Data

    /// <summary>
    /// In C#, field initializers run before the base constructor, so these objects already exist if
    /// UpdateData runs during construction. By contrast, m_GkTerminalConfigurator is assigned only
    /// in the constructor body.
    /// </summary>
    private readonly ValidatableValue<Num<CGkTerminal>> m_Num = new ValidatableValue<Num<CGkTerminal>>();
    private readonly ValidatableValue<string> m_ChequeName = new ValidatableValue<string>();
    private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();

    /// <summary>
    /// FastObservableCollection comes from Catel.Collections. It is exposed through
    /// ObservableCollection-typed properties, so callers see the standard collection type.
    /// </summary>
    private readonly FastObservableCollection<Id<CPump>> m_LeftSideFuelPumps = new FastObservableCollection<Id<CPump>>();
    private readonly FastObservableCollection<Id<CPump>> m_RightSideFuelPumps = new FastObservableCollection<Id<CPump>>();
    private readonly FastObservableCollection<Id<CPump>> m_AppropriateFuelPumps = new FastObservableCollection<Id<CPump>>();
    private readonly FastObservableCollection<Id<CFiscalReg>> m_AppropriateFiscalRegs = new FastObservableCollection<Id<CFiscalReg>>();
    private readonly FastObservableCollection<Id<CPayMode>> m_AppropriateCashPayModes = new FastObservableCollection<Id<CPayMode>>();
    private readonly FastObservableCollection<Id<CPayMode>> m_AppropriatePayCardPayModes = new FastObservableCollection<Id<CPayMode>>();
    private readonly FastObservableCollection<Id<CBillAcceptor>> m_AppropriateBillAcceptors = new FastObservableCollection<Id<CBillAcceptor>>();
    /// <summary>
    /// These start as fresh ValidatableValue objects and receive content only from UpdateData; no
    /// setter writes to them.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsReceiptBeforeTransaction = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsBankCardStornoCheque = new ValidatableValue<bool?>();
    private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayMode = new ValidatableValue<Id<CPayMode>>();
    private readonly ValidatableValue<double?> m_MinOrderMoneySumm = new ValidatableValue<double?>();
    private readonly ValidatableValue<double?> m_MaxOrderMoneySumm = new ValidatableValue<double?>();
    private readonly ValidatableValue<uint?> m_PswdAttemptCount = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_UserIdleTimeoutGetMoney = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_UserIdleTimeoutNewTask = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_StartPumpIdleTimeout = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_AutoCloseOpenedBasketTimeout = new ValidatableValue<uint?>();
    private readonly ValidatableValue<Id<CBillAcceptor>> m_BillAcceptorId = new ValidatableValue<Id<CBillAcceptor>>();
    private readonly ValidatableValue<Id<CFiscalReg>> m_FiscalRegId = new ValidatableValue<Id<CFiscalReg>>();
    private readonly ValidatableValue<bool?> m_IsDbgNoStackBill = new ValidatableValue<bool?>();
    private readonly ValidatableValue<Id<CPayMode>> m_CardsPayMode = new ValidatableValue<Id<CPayMode>>();
    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_ServicePassword = new ValidatableValue<string>();
    private readonly ValidatableValue<double?> m_MinOrderVolume = new ValidatableValue<double?>();
    private readonly ValidatableValue<double?> m_MaxOrderVolume = new ValidatableValue<double?>();
    private readonly ValidatableValue<TGkTerminalUILanguages?> m_BaseLanguage = new ValidatableValue<TGkTerminalUILanguages?>();

    /// <summary>
    /// Device ids and their candidate lists are declared together here, but they are filled at
    /// different points in UpdateData: the ids by single getters, the candidates by UpdateList.
    /// </summary>
    private readonly ValidatableValue<Id<CPinPad>> m_PinPadId = new ValidatableValue<Id<CPinPad>>();
    private readonly ValidatableValue<Id<CBankCardTerminal>> m_BankCardTerminalId = new ValidatableValue<Id<CBankCardTerminal>>();
    private readonly ValidatableValue<Id<CScanner>> m_ScannerSolroZoCardId = new ValidatableValue<Id<CScanner>>();
    private readonly ValidatableValue<Id<CScanner>> m_ScannerPayCardId = new ValidatableValue<Id<CScanner>>();
    private readonly ValidatableValue<Id<CScanner>> m_ScannerMifareId = new ValidatableValue<Id<CScanner>>();
    private readonly ValidatableValue<Id<CScanner>> m_ScannerBarcodeId = new ValidatableValue<Id<CScanner>>();
    private readonly FastObservableCollection<Id<CPinPad>> m_AppropriatePinPads = new FastObservableCollection<Id<CPinPad>>();
    private readonly FastObservableCollection<Id<CBankCardTerminal>> m_AppropriateBankCardTerminals = new FastObservableCollection<Id<CBankCardTerminal>>();
    private readonly FastObservableCollection<Id<CScanner>> m_AppropriateScanners = new FastObservableCollection<Id<CScanner>>();
    /// <summary>
    /// The only list created as a plain ObservableCollection, matching its property type;
    /// UpdateValidatableValueCollection manages its elements as value objects.
    /// </summary>
    private readonly ObservableCollection<IValidatableValue<TGkTerminalUILanguages?>> m_LegalLanguages = new ObservableCollection<IValidatableValue<TGkTerminalUILanguages?>>();
    private readonly FastObservableCollection<TGkTerminalUILanguages> m_AppropriateLegalLanguages = new FastObservableCollection<TGkTerminalUILanguages>();

    /// <summary>
    /// Allow flags for the payment kinds; their setters follow the null-rejecting pattern, and the
    /// held values change only when UpdateData reads them back.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsCashAllowed = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsPayCardAllowed = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsSolroZoCardsAllowed = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsLocalProcessingAllowed = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsVoucherAllowed = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseAudioInstructions = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseInputFiscalRegOfdInfo = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsAllowPayBonus = new ValidatableValue<bool?>();

    private readonly ValidatableValue<string> m_TemplatePhoneNumberForSmsCheque = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_INN = new ValidatableValue<string>();

    private readonly ValidatableValue<string> m_PathToCustomUI = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_PathToSoundFiles = new ValidatableValue<string>();

    /// <summary>
    /// Write side of the configurator, set once in the constructor. The constructor replaces the =
    /// null initializer with the cast result, which is itself null when the cast fails.
    /// </summary>
    readonly IGkTerminalConfigurator m_GkTerminalConfigurator = null;

    #endregion
  }
}
