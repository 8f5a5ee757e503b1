using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ILocalCardsPayModeParamsUpdatable : IParams
    {
    }
}
