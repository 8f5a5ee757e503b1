/*
 * A read view of one workplace, identified by an Id<CWorkPlace>. Single settings such as module,
 * default fiscal register, UI layout, sales permissions and the payment limit per basket arrive
 * through caller-supplied IUpdatableValue holders. Four binding collections link fiscal registers
 * or bank card terminals to departments or fuel kinds. Each collection has a count and can be read
 * by index or by the department or fuel kind id it binds. Device lists are read by count and
 * index, GetAppropriate lists supply candidates, and GetErrors returns the errors.
 */
using System;
using System.Collections.Generic;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.WorkPlace
{
    public interface IGkWorkPlace : IGkConfiguratorItem
    {
        Id<CWorkPlace> GetId();

        void GetModuleId(IUpdatableValue<Id<CModule>> Value);
        void GetDefaultFiscalReg(IUpdatableValue<Id<CFiscalReg>> Value);
        void GetIsOnScreenKeyboard(IUpdatableValue<Boolean?> Value);
        void GetPumpIconsPlacement(IUpdatableValue<TUIPumpIconsPlacement?> Value);
        void GetUILayout(IUpdatableValue<TUILayout?> Value);
        void GetXmlExportPath(IUpdatableValue<String> Value);
        void GetIsUseAdvancedFrBindings(IUpdatableValue<Boolean?> Value);
        void GetIsWorkPlaceCanSellFuel(IUpdatableValue<Boolean?> Value);
        void GetIsWorkPlaceCanSellGoods(IUpdatableValue<Boolean?> Value);
        void GetIsUseAdvancedBctBindings(IUpdatableValue<Boolean?> Value);
        void GetShowTanksPanelSales(IUpdatableValue<Boolean?> Value);
        void GetShowTanksPanelBasket(IUpdatableValue<Boolean?> Value);
        void GetShowTanksPanelLegacySales(IUpdatableValue<Boolean?> Value);
        void GetMaxPaymentsInBasket(IUpdatableValue<UInt32?> Value);

        /// <summary>
        /// Each binding collection has two overloads of the same getter. One takes a UInt32 index,
        /// the other the Id of the department or fuel kind the binding belongs to, so a caller can
        /// either walk all the bindings or look up one.
        /// </summary>
        UInt32 GetFiscalRegToDepartmentBindingCount();
        IGkWorkPlaceFiscalRegToDepartmentBinding GetFiscalRegToDepartmentBindings(Id<CDepartmentCfg> Id);
        IGkWorkPlaceFiscalRegToDepartmentBinding GetFiscalRegToDepartmentBindings(UInt32 Index);

        UInt32 GetFiscalRegToFuelKindBindingCount();
        IGkWorkPlaceFiscalRegToFuelKindBinding GetFiscalRegToFuelKindBindings(Id<CFuelKind> Id);
        IGkWorkPlaceFiscalRegToFuelKindBinding GetFiscalRegToFuelKindBindings(UInt32 Index);

        UInt32 GetBankCardTerminalToDepartmentBindingCount();
        IGkWorkPlaceBankCardTerminalToDepartmentBinding GetBankCardTerminalToDepartmentBindings(Id<CDepartmentCfg> Id);
        IGkWorkPlaceBankCardTerminalToDepartmentBinding GetBankCardTerminalToDepartmentBindings(UInt32 Index);

        UInt32 GetBankCardTerminalToFuelKindBindingCount();
        IGkWorkPlaceBankCardTerminalToFuelKindBinding GetBankCardTerminalToFuelKindBindings(Id<CFuelKind> Id);
        IGkWorkPlaceBankCardTerminalToFuelKindBinding GetBankCardTerminalToFuelKindBindings(UInt32 Index);

        /// <summary>
        /// These lists give the candidate devices for the indexed device slots below.
        /// </summary>
        IList<Id<CFiscalReg>> GetAppropriateFiscalRegs();
        IList<Id<CBankCardTerminal>> GetAppropriateBankCardTerminals();
        IList<Id<CScanner>> GetAppropriateScanners();
        IList<Id<CTradeDisplay>> GetAppropriateTradeDisplays();

        // Док[1-n]
        UInt32 GetBankCardTerminalCount();
        void GetBankCardTerminal(UInt32 Index, IUpdatableValue<Id<CBankCardTerminal>> Value);

        // Сканер[1-n]
        UInt32 GetScannerCount();
        void GetScanner(UInt32 Index, IUpdatableValue<Id<CScanner>> Value);

        // ПКД[1-n]
        UInt32 GetTradeDisplayCount();
        void GetTradeDisplay(UInt32 Index, IUpdatableValue<Id<CTradeDisplay>> Value);

        IList<Result> GetErrors();
    }
}
