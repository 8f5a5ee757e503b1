/*
 * Gives the Arcus2 terminal a parameter model with no settings of its own, so construction goes
 * straight to ParamsBase.
 */
using CoreCs.BaseTypes;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    public class Arcus2Params : ParamsBase, IArcus2Params
    {
        public Arcus2Params(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) : base(BankCardTerminalId, GkBankCardTerminalConfigurator)
        {
        }

        /// <summary>
        /// Left empty, so a refresh finds the terminal but reads nothing from it.
        /// </summary>
        protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
        {
        }
    }
}
