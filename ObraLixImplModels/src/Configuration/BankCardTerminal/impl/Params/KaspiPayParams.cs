/*
 * Keeps the single Url setting of a KaspiPay card terminal. SetUrl refuses null and passes the
 * value with the inherited terminal Id to the configurator. UpdateBankCardTerminalParams reads the
 * terminal's KaspiPay parameter object into m_Url, which the Url property exposes directly.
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
    public partial class KaspiPayParams : ParamsBase, IKaspiPayParams
    {
        private readonly ValidatableValue<String> m_Url;

        public KaspiPayParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_Url = new ValidatableValue < String > ( );
        }

        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lUrlParams = GkBankCardTerminal.GetKaspiPayBankCardTerminalParams ( );

            // GetUrl receives m_Url as its target, so the Url property reflects the value as of
            // the last update.
            lUrlParams.GetUrl ( m_Url );
        }

        #region IKaspiPayParams implementation

        public IValidatableValue < String > Url => m_Url;

        public Result SetUrl ( String Url )
        {
            if ( Url == null )
            {
                // Only null is refused; empty strings reach the configurator.
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetKaspiPayBankCardTerminalUrl ( Id, Url );
        }

        #endregion

    }; //end of KaspiPayParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
