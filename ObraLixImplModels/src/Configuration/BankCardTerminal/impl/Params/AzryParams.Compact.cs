/*
 * Keeps the Azry terminal's port and terminal number as validatable text values, and sends changes
 * to them through the shared configurator. On a refresh, ParamsBase passes in the fetched
 * terminal, and its Azry parameter block fills the two values held here. The setters write through
 * the configurator, keyed by this model's terminal Id, rather than into these values.
 */
using System;

using Catel.Data;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    public partial class AzryParams : ParamsBase, IAzryParams
    {
        public AzryParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) : base(BankCardTerminalId, GkBankCardTerminalConfigurator)
        {
            // Both values are created once. Each refresh passes these same objects to the Get
            // calls and never replaces them, so a property reference a caller holds keeps showing
            // the latest read.
            m_Port           = new ValidatableValue<String>();
            m_TerminalNumber = new ValidatableValue<String>();
        }

        protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
        {
            IGkAzryBankCardTerminalParams GkAzryBankCardTerminalParams = GkBankCardTerminal.GetAzryBankCardTerminalParams();
            GkAzryBankCardTerminalParams.GetPort          (m_Port          );
            GkAzryBankCardTerminalParams.GetTerminalNumber(m_TerminalNumber);
        }

        public IValidatableValue<String> Port
        {
            get
            {
                return m_Port;
            }
        }

        public IValidatableValue<String> TerminalNumber
        {
            get
            {
                return m_TerminalNumber;
            }
        }

        /// <summary>
        /// A null port returns InvalidArguments without calling the configurator. An empty string
        /// is passed on as it is.
        /// </summary>
        public Result SetPort(String Port)
        {
            if(Port == null)
            {
                return ResCode.InvalidArguments;
            }

            return m_GkBankCardTerminalConfigurator.SetAzryBankCardTerminalPort(Id, Port);
        }

        public Result SetTerminalNumber(String TerminalNumber)
        {
            // The same null rule applies as for SetPort, and the configurator's Result is returned
            // unchanged.
            if(TerminalNumber == null)
            {
                return ResCode.InvalidArguments;
            }

            return m_GkBankCardTerminalConfigurator.SetAzryBankCardTerminalTerminalNumber(Id, TerminalNumber);
        }
    }
}
