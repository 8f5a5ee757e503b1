/*
 * Holds the settings of one FuelBusinessSberbank card terminal as eleven validatable values, and
 * sends changes to the terminal configurator it inherits from ParamsBase. Reads and writes take
 * separate paths. Each Set method rejects null, then passes the value and the inherited terminal
 * Id to a matching configurator call and returns that call's Result. UpdateBankCardTerminalParams
 * reads the terminal's FuelBusinessSberbank parameter object back into the fields. The Set methods
 * never write the fields themselves, so within this class a change shows up in the exposed
 * properties only when UpdateBankCardTerminalParams reads it back.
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
    public partial class FuelBusinessSberbankParams : ParamsBase, IFuelBusinessSberbankParams
    {
        /// <summary>
        /// Each field is created empty in the constructor and is never reassigned. Because the
        /// fields are readonly, the properties below always hand out these same instances, and a
        /// consumer holding one sees later refreshes.
        /// </summary>
        private readonly ValidatableValue<String> m_BankAcquireID;
        private readonly ValidatableValue<String> m_BankMerchantID;
        private readonly ValidatableValue<String> m_BankTerminalID;
        private readonly ValidatableValue<String> m_FuelBusinessSberbankServiceSsl;
        private readonly ValidatableValue<String> m_FuelBusinessSberbankServiceUrl;
        private readonly ValidatableValue<String> m_HostId;
        private readonly ValidatableValue<Boolean?> m_PassCardHashForStorno;
        private readonly ValidatableValue<String> m_PathToPilotLibrary;
        private readonly ValidatableValue<String> m_ReserveServiceSsl;
        private readonly ValidatableValue<String> m_ReserveServiceUrl;
        private readonly ValidatableValue<Boolean?> m_UseSetGUIHandlers;

        /// <summary>
        /// Nothing is read from the terminal here. The holders stay empty until
        /// UpdateBankCardTerminalParams first runs for a terminal.
        /// </summary>
        public FuelBusinessSberbankParams ( Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator ) :
            base ( BankCardTerminalId, GkBankCardTerminalConfigurator )
        {
            m_PathToPilotLibrary                = new ValidatableValue< String > ( );
            m_FuelBusinessSberbankServiceUrl    = new ValidatableValue< String > ( );
            m_FuelBusinessSberbankServiceSsl    = new ValidatableValue < String > ( );
            m_ReserveServiceUrl                 = new ValidatableValue < String > ( );
            m_ReserveServiceSsl                 = new ValidatableValue < String > ( );
            m_HostId                            = new ValidatableValue < String > ( );
            m_BankAcquireID                     = new ValidatableValue < String > ( );
            m_BankMerchantID                    = new ValidatableValue < String > ( );
            m_BankTerminalID                    = new ValidatableValue < String > ( );
            // The two flags are Boolean? so a holder can carry no value at all, which is different
            // from false.
            m_UseSetGUIHandlers                 = new ValidatableValue < Boolean? > ( );
            m_PassCardHashForStorno             = new ValidatableValue < Boolean? > ( );
        }

        #region IFuelBusinessSberbankParams implementation

        /// <summary>
        /// Each property returns its private field typed as IValidatableValue, not a copy of it.
        /// </summary>
        public IValidatableValue < String > PathToPilotLibrary   => m_PathToPilotLibrary;

        public IValidatableValue < String > FuelBusinessSberbankServiceUrl   => m_FuelBusinessSberbankServiceUrl;

        public IValidatableValue < String > FuelBusinessSberbankServiceSsl   => m_FuelBusinessSberbankServiceSsl;

        public IValidatableValue < String > ReserveServiceUrl   => m_ReserveServiceUrl;

        public IValidatableValue < String > ReserveServiceSsl   => m_ReserveServiceSsl; 

        public IValidatableValue < String > HostId   => m_HostId;

        public IValidatableValue < String > BankAcquireID   => m_BankAcquireID; 

        public IValidatableValue < String > BankMerchantID   => m_BankMerchantID; 

        public IValidatableValue < String > BankTerminalID   => m_BankTerminalID;

        public IValidatableValue < Boolean? > UseSetGUIHandlers   => m_UseSetGUIHandlers;

        public IValidatableValue < Boolean? > PassCardHashForStorno   => m_PassCardHashForStorno;

        /// <summary>
        /// Установка пути к библиотеке
        /// </summary>
        public Result SetPathToPilotLibrary ( String PathToPilotLibrary )
        {
            // Only null is rejected, so an empty string passes and goes to the configurator as is.
            // The configurator's Result is returned unchanged, and m_PathToPilotLibrary stays as
            // it was until the next update.
            if ( PathToPilotLibrary == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalPathToPilotLibrary ( Id, PathToPilotLibrary );
        }

        public Result SetUseSetGUIHandlers ( Boolean? UseSetGUIHandlers )
        {
            if ( UseSetGUIHandlers == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }
            // The cast cannot throw, because null was returned as IncorrectArgumentValue_He above.
            // The configurator takes a plain Boolean.
            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalUseSetGUIHandlers ( Id, ( Boolean ) UseSetGUIHandlers );
        }

        public Result SetPassCardHashForStorno ( Boolean? PassCardHashForStorno )
        {
            if ( PassCardHashForStorno == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }
            // Same pattern as SetUseSetGUIHandlers: null is refused and any real true or false is
            // forwarded.
            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalPassCardHashForStorno ( Id, ( Boolean ) PassCardHashForStorno );
        }


        /// <summary>
        /// Установка адреса sberbank web api
        /// </summary>
        public Result SetFuelBusinessSberbankServiceUrl ( String FuelBusinessSberbankServiceUrl )
        {
            if ( FuelBusinessSberbankServiceUrl == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            // The two service URL/SSL pairs, main and reserve, are four separate setters, so each
            // one is sent on its own. Setting a URL does not touch its SSL value.
            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceUrl ( Id, FuelBusinessSberbankServiceUrl );
        }

        public Result SetFuelBusinessSberbankServiceSsl ( String FuelBusinessSberbankServiceSsl )
        {
            if ( FuelBusinessSberbankServiceSsl == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalFuelBusinessSberbankServiceSsl ( Id, FuelBusinessSberbankServiceSsl );
        }

        public Result SetReserveServiceUrl ( String ReserveServiceUrl )
        {
            if ( ReserveServiceUrl == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            // The reserve pair follows the same rule: only null is refused, and the local holder
            // is refreshed only through UpdateBankCardTerminalParams.
            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalReserveServiceUrl ( Id, ReserveServiceUrl );
        }

        public Result SetReserveServiceSsl ( String ReserveServiceSsl )
        {
            if ( ReserveServiceSsl == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalReserveServiceSsl ( Id, ReserveServiceSsl );
        }


        /// <summary>
        /// Установка параметров подключения к хосту
        /// </summary>

        public Result SetHostId ( String HostId )
        {
            if ( HostId == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            // HostId and the three bank IDs are plain strings with the same null-only check. No
            // format or length is enforced here, so any such rule would be applied by the
            // configurator.
            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalHostId ( Id, HostId );
        }

        public Result SetBankAcquireID ( String BankAcquireID )
        {
            if ( BankAcquireID == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalBankAcquireID ( Id, BankAcquireID );
        }

        public Result SetBankMerchantID ( String BankMerchantID )
        {
            if ( BankMerchantID == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalBankMerchantID ( Id, BankMerchantID );
        }

        public Result SetBankTerminalID ( String BankTerminalID )
        {
            if ( BankTerminalID == null )
            {
                return ResCode.IncorrectArgumentValue_He;
            }

            return m_GkBankCardTerminalConfigurator.SetFuelBusinessSberbankBankCardTerminalBankTerminalID ( Id, BankTerminalID );
        }

        #endregion

        /// <summary>
        /// Overrides the ParamsBase hook and is the only place in this class where the fields get
        /// new contents. It fetches the terminal's FuelBusinessSberbank parameter object once and
        /// reuses it for all eleven reads.
        /// </summary>
        protected override void UpdateBankCardTerminalParams ( IGkBankCardTerminal GkBankCardTerminal )
        {
            var lFuelBusinessSberbankParams = GkBankCardTerminal.GetFuelBusinessSberbankBankCardTerminalParams ( );

            // Each field is passed as the target of its matching Get call. The fields are
            // independent of one another, so the order of these calls only mirrors the declaration
            // order.
            lFuelBusinessSberbankParams.GetPathToPilotLibrary ( m_PathToPilotLibrary );
            lFuelBusinessSberbankParams.GetFuelBusinessSberbankServiceUrl ( m_FuelBusinessSberbankServiceUrl );
            lFuelBusinessSberbankParams.GetFuelBusinessSberbankServiceSsl ( m_FuelBusinessSberbankServiceSsl );
            lFuelBusinessSberbankParams.GetReserveServiceUrl ( m_ReserveServiceUrl );
            lFuelBusinessSberbankParams.GetReserveServiceSsl ( m_ReserveServiceSsl );
            lFuelBusinessSberbankParams.GetHostId ( m_HostId );
            lFuelBusinessSberbankParams.GetBankAcquireID ( m_BankAcquireID );
            lFuelBusinessSberbankParams.GetBankMerchantID ( m_BankMerchantID );
            lFuelBusinessSberbankParams.GetBankTerminalID ( m_BankTerminalID );
            lFuelBusinessSberbankParams.GetUseSetGUIHandlers ( m_UseSetGUIHandlers );
            lFuelBusinessSberbankParams.GetPassCardHashForStorno ( m_PassCardHashForStorno );
        }

    }; //end of FuelBusinessSberbankParams
} //end of namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
