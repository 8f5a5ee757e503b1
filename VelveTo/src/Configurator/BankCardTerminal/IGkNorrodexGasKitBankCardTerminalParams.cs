/*
 * Defines a contract that supplies Norrodex GasKit terminal settings by writing them into
 * caller-provided updatable values instead of returning them.
 */
using VelveTo.SalesManager.BankCardTerminalManager;
using LibCoreCli;

namespace VelveTo.Configurator.BankCardTerminal
{
    public interface IGkNorrodexGasKitBankCardTerminalParams
    {
        void GetNorrodexServiceUrl(IUpdatableValue<string> Value);
        void GetNorrodexStationId(IUpdatableValue<uint?> Value);
        void GetNorrodexOperationTimeout(IUpdatableValue<uint?> Value);
    }
}
