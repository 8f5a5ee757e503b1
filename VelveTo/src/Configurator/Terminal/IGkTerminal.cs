/*
 * Reads a terminal's whole configuration: identity and module, receipt texts, the pumps on its
 * left and right sides, allowed payment kinds, order limits, password and timeouts, the devices
 * bound to it, and its UI languages. Single values arrive through the IUpdatableValue passed in,
 * and nullable types let a value be absent. Indexed collections are read as a count plus a
 * per-index getter. The Appropriate lists return the candidate Ids for each device and pay-mode
 * slot.
 */
namespace VelveTo.Configurator.Terminal;

using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

public interface IGkTerminal : IGkConfiguratorItem
{
    Id<CGkTerminal> GetId();
    void GetNum (IUpdatableValue<Num<CGkTerminal>> Value);
    void GetModuleId (IUpdatableValue<Id<CModule>> Value);

    void GetTerminalName (IUpdatableValue<string> Value);
    void GetTerminalChequeName (IUpdatableValue<string> Value);
    void GetTerminalChequeInn (IUpdatableValue<string> Value);

    /// <summary>
    /// Each side is read by first taking its count and then fetching each pump Id by index into an
    /// updatable value.
    /// </summary>
    uint GetLeftSidePumpsCount();
    void GetLeftSidePump (uint Index, IUpdatableValue<Id<CPump>> Value);

    uint GetRightSidePumpsCount();
    void GetRightSidePump (uint Index, IUpdatableValue<Id<CPump>> Value);

    /// <summary>
    /// These are candidate sets for the slots further down, matched by type. For example,
    /// GetAppropriateScanners offers Id&lt;CScanner&gt; values, the type shared by all four scanner
    /// slots.
    /// </summary>
    IList<Id<CFiscalReg>> GetAppropriateFiscalRegs();
    IList<Id<CPayMode>> GetAppropriateCashPayModes();
    IList<Id<CPayMode>> GetAppropriatePayCardPayModes();
    IList<Id<CBillAcceptor>> GetAppropriateBillAcceptors();
    IList<Id<CPump>> GetAppropriatePumps();
    IList<Id<CScanner>> GetAppropriateScanners();
    IList<Id<CPinPad>> GetAppropriatePinPads();
    IList<Id<CBankCardTerminal>> GetAppropriateBankCardTerminals();
    IList<TGkTerminalUILanguages> GetAppropriateLegalLanguages();

    void GetCashAllowed (IUpdatableValue<bool?> Value);
    void GetPayCardAllowed (IUpdatableValue<bool?> Value);
    void GetSolroZoCardsAllowed (IUpdatableValue<bool?> Value);
    void GetLocalProcessingAllowed (IUpdatableValue<bool?> Value);
    void GetVoucherAllowed (IUpdatableValue<bool?> Value);
    void GetIsReceiptBeforeTransaction (IUpdatableValue<bool?> Value);
    void GetIsBankCardStornoCheque (IUpdatableValue<bool?> Value);
    void GetIsDbgNoStackBill (IUpdatableValue<bool?> Value);

    void GetDefaultPayMode (IUpdatableValue<Id<CPayMode>> Value);
    void GetCardsPayMode (IUpdatableValue<Id<CPayMode>> Value);
    /// <summary>
    /// Money and volume limits are doubles, each given as a minimum and a maximum.
    /// </summary>
    void GetMinOrderMoneySumm (IUpdatableValue<double?> Value);
    void GetMaxOrderMoneySumm (IUpdatableValue<double?> Value);
    void GetMinOrderVolume (IUpdatableValue<double?> Value);
    void GetMaxOrderVolume (IUpdatableValue<double?> Value);

    /// <summary>
    /// The timeouts and the attempt count are uint? values, and this contract gives no unit for
    /// them.
    /// </summary>
    void GetServicePassword (IUpdatableValue<string> Value);
    void GetPswdAttemptCount (IUpdatableValue<uint?> Value);
    void GetUserIdleTimeoutGetMoney (IUpdatableValue<uint?> Value);
    void GetUserIdleTimeoutNewTask (IUpdatableValue<uint?> Value);
    void GetStartPumpIdleTimeout (IUpdatableValue<uint?> Value);
    void GetAutoCloseOpenedBasketTimeout (IUpdatableValue<uint?> Value);

    void GetBillAcceptorId (IUpdatableValue<Id<CBillAcceptor>> Value);
    void GetFiscalRegId (IUpdatableValue<Id<CFiscalReg>> Value);
    /// <summary>
    /// The pay card, Solro ZO card, Mifare and barcode slots are separate settings, but all are
    /// typed Id&lt;CScanner&gt;.
    /// </summary>
    void GetScannerPayCardId (IUpdatableValue<Id<CScanner>> Value);
    void GetScannerSolroZoCardsId (IUpdatableValue<Id<CScanner>> Value);
    void GetScannerMifareId (IUpdatableValue<Id<CScanner>> Value);
    void GetScannerBarcodeId (IUpdatableValue<Id<CScanner>> Value);
    void GetPinPadId (IUpdatableValue<Id<CPinPad>> Value);
    void GetBankCardTerminalId (IUpdatableValue<Id<CBankCardTerminal>> Value);

    void GetBaseLanguage (IUpdatableValue<TGkTerminalUILanguages?> Value);
    void GetIsUseAudioInstructions (IUpdatableValue<bool?> Value);
    void GetIsUseInputFiscalRegOfdInfo (IUpdatableValue<bool?> Value);
    void GetIsAllowPayBonus (IUpdatableValue<bool?> Value);
    void GetTemplatePhoneNumberForSmsCheque (IUpdatableValue<string> Value);
    void GetPathToCustomUI (IUpdatableValue<string> Value);
    void GetPathToSoundFiles (IUpdatableValue<string> Value);
    /// <summary>
    /// Legal languages use the same count-and-index pattern as the pumps, whereas
    /// GetAppropriateLegalLanguages returns its whole list at once.
    /// </summary>
    uint GetLegalLanguageCount();
    void GetLegalLanguage (uint Index, IUpdatableValue<TGkTerminalUILanguages?> Value);

    IList<Result> GetErrors();
}
