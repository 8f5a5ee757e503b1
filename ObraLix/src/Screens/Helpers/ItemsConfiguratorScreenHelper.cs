/*
 * Fills the base class path table with one entry for each item screen of the configuration
 * section. Each entry maps the path of an item card, or of a screen nested under it, to the path
 * of the list screen it belongs to. Lookups go through the base class GetAdditionalPath, which
 * matches whole keys only and returns an empty string for a path with no entry, for example
 * "Configuration/Unknown".
 */
namespace ObraLix.Screens.Helpers
{
    /// <summary>
    /// Хелпер, который хранит пути дополнительных экранов для карточки обменника
    /// </summary>
    public class ItemsConfiguratorScreenHelper : AdditionalScreenHelper
    {
        /// <summary>
        /// Every key must be distinct, because SortedList.Add throws ArgumentException on a
        /// duplicate key and the constructor would fail.
        /// </summary>
        public ItemsConfiguratorScreenHelper()
        {
            Add("Configuration/Roles/AccessRole", "Configuration/Roles");
            Add("Configuration/BillAcceptors/BillAcceptor", "Configuration/BillAcceptors");
            Add("Configuration/BankCardTerminals/BankCardTerminal", "Configuration/BankCardTerminals");
            Add("Configuration/PinPads/PinPad", "Configuration/PinPads");
            Add("Configuration/Computers/Computer", "Configuration/Computers");
            Add("Configuration/FiscalRegs/FiscalReg", "Configuration/FiscalRegs");
            Add("Configuration/FuelKinds/FuelKind", "Configuration/FuelKinds");
            Add("Configuration/FuelPumpChannels/FuelPumpChannel", "Configuration/FuelPumpChannels");
            Add("Configuration/Reports/Report", "Configuration/Reports");
            Add("Configuration/LevelMeterChannels/LevelMeterChannel", "Configuration/LevelMeterChannels");
            Add("Configuration/LevelMeters/LevelMeter", "Configuration/LevelMeters");
            Add("Configuration/Modules/Module", "Configuration/Modules");
            // The cheque template and the pay mode card resolve to the same list screen; values
            // may repeat, only keys may not.
            Add("Configuration/PayModes/ChequeTemplate", "Configuration/PayModes");
            Add("Configuration/PayModes/PayMode", "Configuration/PayModes");
            Add("Configuration/Pumps/Pump", "Configuration/Pumps");
            // A screen nested under a card gets its own entry and resolves to the card's list, so
            // GetAdditionalPath("Configuration/Pumps/Pump/TestFuelTempering") returns
            // "Configuration/Pumps".
            Add("Configuration/Pumps/Pump/TestFuelTempering", "Configuration/Pumps");
            Add("Configuration/Scanners/Scanner", "Configuration/Scanners");
            Add("Configuration/Scanners/Scanner/ScannerCheckState", "Configuration/Scanners");
            // The order of Add calls does not matter to lookups, since SortedList keeps its keys
            // sorted; this nested entry can come before its parent card.
            Add("Configuration/Tanks/Tank/GradTable", "Configuration/Tanks");
            Add("Configuration/Tanks/Tank", "Configuration/Tanks");
            Add("Configuration/ServiceFuelerWps/ServiceFuelerWp", "Configuration/ServiceFuelerWps");
            Add("Configuration/Terminals/Terminal", "Configuration/Terminals");
            Add("Configuration/TsTerminals/TsTerminal", "Configuration/TsTerminals");
            Add("Configuration/UnitControllers/UnitController", "Configuration/UnitControllers");
            Add("Configuration/TradeDisplays/TradeDisplay/TradeDisplayCheckState", "Configuration/TradeDisplays");
            Add("Configuration/TradeDisplays/TradeDisplay", "Configuration/TradeDisplays");
            Add("Configuration/BarcodeCollectors/BarcodeCollector", "Configuration/BarcodeCollectors");
            Add("Configuration/DiscountCfgs/DiscountCfg", "Configuration/DiscountCfgs");
            Add("Configuration/Users/User", "Configuration/Users");
            Add("Configuration/Users/User/ReadLogicCardNumberProgress", "Configuration/Users");
            Add("Configuration/WorkPlaces/WorkPlace", "Configuration/WorkPlaces");
            Add("Configuration/Departments/Department", "Configuration/Departments");
        }
    }
}
