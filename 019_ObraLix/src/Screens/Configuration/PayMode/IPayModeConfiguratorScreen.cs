using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PayMode
{
    public interface IPayModeConfiguratorScreen : IConfiguratorScreen<IPayMode, CPayMode>
    {
    }
}
