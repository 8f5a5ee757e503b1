using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PayMode
{
    public interface IPayModeConfiguratorScreen : IConfiguratorScreen<IPayMode, CPayMode>
    {
    }
}
