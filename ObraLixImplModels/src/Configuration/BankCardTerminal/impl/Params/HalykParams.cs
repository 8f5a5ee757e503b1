/*
 * Keeps the single Url setting of a Halyk card terminal. SetUrl refuses null and forwards the
 * value to the inherited configurator with the terminal Id. UpdateBankCardTerminalParams reads the
 * terminal's Halyk parameter object into m_Url, and that is the only way the Url property changes
 * within this class.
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
    public partial class HalykParams : ParamsBase, IHalykParams
    {
        private readonly ValidatableValue<String> m_Url;

        public HalykParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_Url = new ValidatableValue < String > ( );
        }

        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lUrlParams = GkBankCardTerminal.GetHalykBankCardTerminalParams ( );

            // m_Url is passed to GetUrl as its target. The same instance is what the Url property
            // returns.
            lUrlParams.GetUrl ( m_Url );
        }

        #region IHalykParams implementation

        public IValidatableValue < String > Url => m_Url;

        public Result SetUrl ( String Url )
        {
            if ( Url == null )
            {
                // An empty string is not caught here; only null is.
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetHalykBankCardTerminalUrl ( Id, Url );
        }

        #endregion

    }; //end of HalykParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
