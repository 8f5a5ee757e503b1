/*
 * Keeps the TerminalNumber setting of an Inpas card terminal. SetTerminalNumber refuses null and
 * forwards the number, as a string, with the inherited terminal Id to the configurator, returning
 * its Result. UpdateBankCardTerminalParams reads the terminal's Inpas parameter object into
 * m_TerminalNumber, and within this class that is the only path by which the property changes.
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
    public partial class InpasParams : ParamsBase, IInpasParams
    {
        private readonly ValidatableValue<String> m_TerminalNumber;

        public InpasParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_TerminalNumber = new ValidatableValue < String > ( );
        }

        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lTerminalNumberParams = GkBankCardTerminal.GetInpasBankCardTerminalParams ( );

            // The holder is passed as the target of GetTerminalNumber. TerminalNumber exposes this
            // same instance.
            lTerminalNumberParams.GetTerminalNumber ( m_TerminalNumber );
        }

        #region IInpasParams implementation

        public IValidatableValue < String > TerminalNumber => m_TerminalNumber;

        public Result SetTerminalNumber ( String TerminalNumber )
        {
            if ( TerminalNumber == null )
            {
                // The number is kept as a string, so nothing here checks that it is numeric; only
                // null is refused.
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetInpasBankCardTerminalTerminalNumber ( Id, TerminalNumber );
        }

        #endregion

    }; //end of InpasParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
