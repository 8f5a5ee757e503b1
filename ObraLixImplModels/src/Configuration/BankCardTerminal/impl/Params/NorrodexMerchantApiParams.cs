/*
 * Keeps the five connection settings of a NorrodexMerchantApi card terminal: service URL, SSL
 * value, terminal number, secret key and operation timeout. Each Set method refuses null and
 * forwards the value with the inherited terminal Id to its own configurator call, returning that
 * call's Result. UpdateBankCardTerminalParams fetches the terminal's Norrodex parameter object
 * once and reads all five values into the fields. The Set methods do not change the fields, so
 * within this class the properties show a new value only after that method runs again.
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
    public partial class NorrodexMerchantApiParams : ParamsBase, INorrodexMerchantApiParams
    {
        /// <summary>
        /// The timeout is UInt32? so the holder can carry no value. Its unit is not fixed by this
        /// code.
        /// </summary>
        private readonly ValidatableValue<UInt32?> m_NorrodexOperationTimeout;
        private readonly ValidatableValue<String> m_NorrodexSecretKey;
        private readonly ValidatableValue<String> m_NorrodexServiceSsl;
        private readonly ValidatableValue<String> m_NorrodexServiceUrl;
        private readonly ValidatableValue<String> m_NorrodexTerminalNumber;

        public NorrodexMerchantApiParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_NorrodexServiceUrl       = new ValidatableValue < String > ( );
            m_NorrodexServiceSsl       = new ValidatableValue < String > ( );
            m_NorrodexTerminalNumber   = new ValidatableValue < String > ( );
            m_NorrodexSecretKey        = new ValidatableValue < String > ( );
            m_NorrodexOperationTimeout = new ValidatableValue < UInt32? > ( );
        }

        /// <summary>
        /// Overrides the ParamsBase hook. It is the only place in this class that gives the fields
        /// new contents.
        /// </summary>
        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lNorrodexParams = GkBankCardTerminal.GetNorrodexMerchantApiBankCardTerminalParams ( );

            lNorrodexParams.GetNorrodexServiceUrl ( m_NorrodexServiceUrl );
            lNorrodexParams.GetNorrodexServiceSsl ( m_NorrodexServiceSsl );
            lNorrodexParams.GetNorrodexTerminalNumber ( m_NorrodexTerminalNumber );
            lNorrodexParams.GetNorrodexSecretKey ( m_NorrodexSecretKey );
            // The timeout comes back through the same pattern as the strings: the holder is passed
            // as the target.
            lNorrodexParams.GetNorrodexOperationTimeout ( m_NorrodexOperationTimeout );
        }

        #region INorrodexMerchantApiParams implementation

        /// <summary>
        /// The parameter names of the setters (Url, Ssl, Timeout) differ from the property names,
        /// but each setter pairs with the property of the same suffix.
        /// </summary>
        public IValidatableValue < String > NorrodexServiceUrl   => m_NorrodexServiceUrl;
        public IValidatableValue < String > NorrodexServiceSsl   => m_NorrodexServiceSsl;
        public IValidatableValue < String > NorrodexTerminalNumber   => m_NorrodexTerminalNumber;
        public IValidatableValue < String > NorrodexSecretKey   => m_NorrodexSecretKey;
        public IValidatableValue < UInt32? > NorrodexOperationTimeout   => m_NorrodexOperationTimeout;

        public Result SetNorrodexServiceUrl ( String Url )
        {
            if ( Url == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetNorrodexMerchantApiBankCardTerminalNorrodexServiceUrl ( Id, Url );
        }

        public Result SetNorrodexServiceSsl ( String Ssl )
        {
            if ( Ssl == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetNorrodexMerchantApiBankCardTerminalNorrodexServiceSsl ( Id, Ssl );
        }

        public Result SetNorrodexTerminalNumber ( String TerminalNumber )
        {
            if ( TerminalNumber == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetNorrodexMerchantApiBankCardTerminalNorrodexTerminalNumber ( Id, TerminalNumber );
        }

        /// <summary>
        /// The secret key is checked only for null and then forwarded. This class keeps no copy of
        /// it apart from the holder filled by the update.
        /// </summary>
        public Result SetNorrodexSecretKey ( string SecretKey )
        {
            if ( SecretKey == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetNorrodexMerchantApiBankCardTerminalNorrodexSecretKey ( Id, SecretKey );
        }

        public Result SetNorrodexOperationTimeout ( UInt32? Timeout )
        {
            // After this check, the (UInt32) cast below cannot throw. A timeout of 0 is not
            // refused here and is forwarded like any other value.
            if ( Timeout == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetNorrodexMerchantApiBankCardTerminalNorrodexOperationTimeout ( Id, ( UInt32 ) Timeout );
        }

        #endregion

    }; //end of NorrodexMerchantApiParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
