using System.Collections.Generic;
using CoreCs.BaseTypes;
using Catel.Collections;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Helpers;
using CoreCs.Values.common.Value;
using CoreCli;

namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface IPetrolPlusParamsUpdatable : IParams
    {
    }
}
