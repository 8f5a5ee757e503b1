using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BillAcceptor
{
    public interface IBillAcceptorConfiguratorScreen : IConfiguratorScreen<IBillAcceptor, CBillAcceptor>
    {
    }
}
