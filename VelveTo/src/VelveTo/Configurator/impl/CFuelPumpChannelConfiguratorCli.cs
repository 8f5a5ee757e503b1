/*
 * Hands out pump channel items. An index or an Id resolves to the one shared CPumpChannelCli,
 * which is rebound to that Id on every fetch, and the native channel configurator pointer is
 * passed to the base class as a base device configurator.
 */
using System;
using CoreCli.Log;

using Selsavio.Cfg.Configurator.Validated;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.impl
{
    internal partial class CFuelPumpChannelConfiguratorCli : CConfiguratorBaseCli, IGkFuelPumpChannelConfigurator
    {
        private IGkLog             m_Log;
        private CPumpChannelCli    m_PumpChannel;
        private CAgentConfiguratorCli m_Configurator;
        private unsafe IPumpChannelConfigurator * m_PumpChannelConfigurator;

        public virtual CoreCli.Result AddItem()
        {
            Id<CPumpChannel>            Id      = new Id<CPumpChannel>();
            // The new Id from the out overload is dropped here; callers that need it use that
            // overload.
            return AddItem(out Id);
         }

        public virtual IGkConfiguratorItem FetchItem(uint Index)
        {
            Id<CPumpChannel>            Id      = new Id<CPumpChannel>();
            CoreCli.Result              Res     = null;

            // Whatever Id comes back goes straight to FetchItem(Id), whose test decides between
            // null and an item.
            Id                                  = GetItemId(Index, out Res);

            return FetchItem(Id);
        }

        public virtual IGkConfiguratorItem FetchItem(Id<CPumpChannel> Id)
        {
            // An Id that tests false yields null instead of an item.
            if (!Id)
            {
                return null;
            }

            // Every fetch returns the same object, so an item fetched earlier now points at this
            // Id too.
            m_PumpChannel.SetId(Id);
            
            return m_PumpChannel;
        }

        protected unsafe override IBaseDeviceConfigurator * GetBaseConfigurator()
        {
            // A C# pointer cast keeps the address, so this is the same native object viewed as its
            // base type.
            return (IBaseDeviceConfigurator *)m_PumpChannelConfigurator;
        }

        private unsafe IPumpChannelConfigurator * GetConfigurator()
        {
            return m_PumpChannelConfigurator;
        }

    }
}
