/*
 * Declares the per-workplace configurator, which adds workplace settings to the generic collection
 * contract: adding, removing and fetching items, error checks and CanAccess. Each setter names its
 * workplace by an Id obtained from AddItem(out NewId) or GetItemId and reports its outcome as a
 * Result. The settings come in groups: general flags and paths, attached bank card terminals,
 * scanners and trade displays, fiscal register bindings, and UI layout options.
 */
namespace VelveTo.Configurator.WorkPlace
{   using System;
    using CoreCs.BaseTypes;
    using CoreCli;
    

    using VelveTo.ConfiguratorV2;

    
    public interface IGkWorkPlaceConfigurator
        : IGkConfigurator<CWorkPlace>
    {   
        //------------------------- Параметры рабочего места -------------------------
        Result SetDefaultFiscalReg   (Id<CWorkPlace> Id, Id<CFiscalReg> Value);
        Result SetIsOnScreenKeyboard (Id<CWorkPlace> Id, bool Value);
        Result SetIsUseAdvancedFrBindings (Id<CWorkPlace> Id, bool Value);
        Result SetIsWorkPlaceCanSellFuel (Id<CWorkPlace> Id, bool Value);
        Result SetIsWorkPlaceCanSellGoods (Id<CWorkPlace> Id, bool Value);
        Result SetIsUseAdvancedBctBindings (Id<CWorkPlace> Id, bool Value);
        Result SetXmlExportPath (Id<CWorkPlace> Id, String Value);
        
        
        //------------------------- Терминалы -------------------------
        Result AddBankCardTerminal    (Id<CWorkPlace> Id, Id<CBankCardTerminal> BankCardTerminal);
        Result RemoveBankCardTerminal (Id<CWorkPlace> Id, Id<CBankCardTerminal> BankCardTerminal);

        /// <summary>
        /// Maps a fuel kind or department of this workplace to a bank card terminal.
        /// </summary>
        Result SetBankCardTerminalToFuelKindBinding  (Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId,  Id<CBankCardTerminal> Bct);
        Result SetBankCardTerminalToDepartmentBinding(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, Id<CBankCardTerminal> Bct);
        /// <summary>
        /// Sets the allowed flag per fuel kind or department separately from the terminal it is
        /// mapped to.
        /// </summary>
        Result SetBankCardTerminalIsFuelKindAllowed  (Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId,  bool IsAllowed);
        Result SetBankCardTerminalIsDepartmentAllowed(Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, bool IsAllowed);

        
        //------------------------- Сканеры -------------------------
        Result AddScanner    (Id<CWorkPlace> Id, Id<CScanner> Scanner);
        Result RemoveScanner (Id<CWorkPlace> Id, Id<CScanner> Scanner);

        
        //------------------------- ТВ -------------------------
        Result AddTradeDisplay    (Id<CWorkPlace> Id, Id<CTradeDisplay> TradeDisplay);
        Result RemoveTradeDisplay (Id<CWorkPlace> Id, Id<CTradeDisplay> TradeDisplay);
        
        
        //------------------------- Фискальные регистраторы -------------------------
        Result SetFiscalRegToFuelKindBinding    (Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId,  Id<CFiscalReg> Fr);
        Result SetFiscalRegToDepartmentBinding  (Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, Id<CFiscalReg> Fr);
        Result SetFiscalRegIsFuelKindAllowed    (Id<CWorkPlace> WorkPlaceId, Id<CFuelKind> FkId,  bool IsAllowed);
        Result SetFiscalRegIsDepartmentAllowed  (Id<CWorkPlace> WorkPlaceId, Id<CDepartmentCfg> DepId, bool IsAllowed);
        
        //------------------------- Параметры работы - UI -------------------------
        Result SetShowTanksPanelSales           (Id<CWorkPlace> WorkPlaceId, bool IsTrue);
        Result SetShowTanksPanelBasket          (Id<CWorkPlace> WorkPlaceId, bool IsTrue);
        Result SetShowTanksPanelLegacySales     (Id<CWorkPlace> WorkPlaceId, bool IsTrue);
        /// <summary>
        /// Count is unsigned, so a negative limit cannot be passed.
        /// </summary>
        Result SetMaxPaymentsInBasket           (Id<CWorkPlace> WorkPlaceId, uint Count);
        /// <summary>
        /// Placement and layout take enum values from TUIPumpIconsPlacement and TUILayout.
        /// </summary>
        Result SetPumpIconsPlacement            (Id<CWorkPlace> WorkPlaceId, TUIPumpIconsPlacement PumpIconsPlacement);
        Result SetUILayout                      (Id<CWorkPlace> WorkPlaceId, TUILayout UILayout);
    }
}
