using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Helpers.TabIndexHelper;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.BillAcceptor
{
    public interface IBillAcceptorScreen : ICheckableItemScreen<IBillAcceptor, CoreCs.BaseTypes.CBillAcceptor>
    {
    }
}
