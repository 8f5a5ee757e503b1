/*
 * Keeps the CBT terminal's URL and device ID as validatable text values, and sends changes to them
 * through the shared configurator. On a refresh, ParamsBase passes in the fetched terminal, and
 * its CBT parameter block fills the two values held here. The setters write through the
 * configurator, keyed by this model's terminal Id, rather than into these values.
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
    public partial class CBTParams : ParamsBase, ICBTParams
    {
        public CBTParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) : base(BankCardTerminalId, GkBankCardTerminalConfigurator)
        {
            // Both values are created once and handed to the Get calls on every refresh without
            // being replaced, so a held property reference keeps showing the latest read.
            m_URL       = new ValidatableValue<String>();
            m_DeviceID  = new ValidatableValue<String>();
        }

        protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
        {
            IGkCBTBankCardTerminalParams GkCBTBankCardTerminalParams = GkBankCardTerminal.GetCBTBankCardTerminalParams();
            GkCBTBankCardTerminalParams.GetURL     (m_URL      );
            GkCBTBankCardTerminalParams.GetDeviceID(m_DeviceID );
        }

        public IValidatableValue<String> URL
        {
            get
            {
                return m_URL;
            }
        }

        public IValidatableValue<String> DeviceID
        {
            get
            {
                return m_DeviceID;
            }
        }

        public Result SetURL(String URL)
        {
            // A null URL returns InvalidArguments and the configurator is not called. An empty
            // string passes through.
            if(URL == null)
            {
                return ResCode.InvalidArguments;
            }

            return m_GkBankCardTerminalConfigurator.SetCBTBankCardTerminalURL(Id, URL);
        }

        public Result SetDeviceID(String DeviceID)
        {
            if(DeviceID == null)
            {
                return ResCode.InvalidArguments;
            }

            return m_GkBankCardTerminalConfigurator.SetCBTBankCardTerminalDeviceID(Id, DeviceID);
        }
    }
}
