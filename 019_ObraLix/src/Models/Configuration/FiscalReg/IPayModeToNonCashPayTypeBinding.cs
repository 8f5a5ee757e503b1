using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using System.Diagnostics;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayModeToNonCashPayTypeBinding : IConfiguratorModel<CFiscalReg>
    {
        Id<CPayMode> PayMode { get; }
    }
}
