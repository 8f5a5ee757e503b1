using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayModeToNonCashPayTypeBinding : IConfiguratorModel<CFiscalReg>
    {
        Id<CPayMode> PayMode { get; }
    }
}
