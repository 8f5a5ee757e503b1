/*
 * Parameters for the Azry registrar type: a port string and a terminal number string. UpdateImpl
 * copies both from the registrar's Azry parameter block. The two setters write through the
 * configurator under this registrar's id.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public class AzryParams : ParamsBase, IAzryParams
    {

        #region construcors ----------------------------------------------

        public AzryParams(Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource) : base(Id, ItemSource)
        {
            // Sets the configurator field inherited from ParamsBase, which the setters below use.
            m_FiscalRegConfigurator = ItemSource;
            m_Port = new ValidatableValue<string>();
            m_TerminalNumber = new ValidatableValue<string>();
        }
        #endregion

        private readonly ValidatableValue<string> m_Port;
        private readonly ValidatableValue<string> m_TerminalNumber;

        #region interface IAzryParams implementaion ------------------

        public IValidatableValue<string> Port
        {
            get { return m_Port; }
        }

        public IValidatableValue<string> TerminalNumber
        {
            get { return m_TerminalNumber; }
        }

        #endregion

        /// <summary>
        /// If the item or its Azry block is absent, the method returns early and Port and
        /// TerminalNumber keep their last values.
        /// </summary>
        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource)
        {
            var item = ItemSource.FetchItem(Id) as IGkFiscalReg;
            if (item == null)
                return;
            var azryParams = item.GetAzryParams();
            if (azryParams == null)
                return;
            azryParams.GetPort(m_Port);
            azryParams.GetTerminalNumber(m_TerminalNumber);
        }

        /// <summary>
        /// Forwards the value with no local check, so a null string reaches SetAzryPort as it is;
        /// the same holds for SetTerminalNumber.
        /// </summary>
        public CoreCli.Result SetPort(string Port)
        {
            return m_FiscalRegConfigurator.SetAzryPort(Id, Port);
        }

        public CoreCli.Result SetTerminalNumber(string TerminalNumber)
        {
            return m_FiscalRegConfigurator.SetAzryTerminalNumber(Id, TerminalNumber);
        }
    }
}
