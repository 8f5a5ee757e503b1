using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayModeToCashPayTypeBinding : IPayModeToPayTypeBinding
    {
        Id<CPayMode> PayMode { get; }
    }
}
