/*
 * Keeps the TerminalNumber setting of a PBF card terminal. SetTerminalNumber refuses null and
 * forwards the string with the inherited terminal Id to the configurator, returning its Result
 * unchanged. UpdateBankCardTerminalParams reads the terminal's PBF parameter object into
 * m_TerminalNumber, and within this class that is the only path by which the TerminalNumber
 * property changes.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using CoreCli;

using LibCoreCli;

using Catel.Data;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    public partial class PBFParams : ParamsBase, IPBFParams
    {
        private readonly ValidatableValue<String> m_TerminalNumber;

        public PBFParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_TerminalNumber = new ValidatableValue < String > ( );
        }

        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lTerminalNumberParams = GkBankCardTerminal.GetPBFBankCardTerminalParams ( );

            // The holder is passed as the target of GetTerminalNumber. TerminalNumber returns this
            // same instance.
            lTerminalNumberParams.GetTerminalNumber ( m_TerminalNumber );
        }

        #region IPBFParams implementation

        public IValidatableValue < String > TerminalNumber => m_TerminalNumber;

        public Result SetTerminalNumber ( String TerminalNumber )
        {
            if ( TerminalNumber == null )
            {
                // The number is held as a string, so only null is refused; empty or non-numeric
                // text is forwarded.
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetPBFBankCardTerminalTerminalNumber ( Id, TerminalNumber );
        }

        #endregion

    }; //end of PBFParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
