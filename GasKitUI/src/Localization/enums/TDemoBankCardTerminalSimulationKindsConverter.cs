/*
 * Localizes TDemoBankCardTerminalSimulationKinds values through GenericEnumConverter, looking each
 * one up in the application's resource manager.
 */
using VelveTo.Configurator.BankCardTerminal;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TDemoBankCardTerminalSimulationKindsConverter : GenericEnumConverter<TDemoBankCardTerminalSimulationKinds>
  {
    public TDemoBankCardTerminalSimulationKindsConverter() {}
  }
}
