using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Configuration.PayMode
{
    public interface IPayModeConfigurator : IConfigurator<IPayMode, CPayMode>
    {
    }
}
