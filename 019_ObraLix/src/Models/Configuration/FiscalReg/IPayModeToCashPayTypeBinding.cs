using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayModeToCashPayTypeBinding : IConfiguratorModel<CFiscalReg>
    {
        Id<CPayMode> PayMode { get; }
    }
}
