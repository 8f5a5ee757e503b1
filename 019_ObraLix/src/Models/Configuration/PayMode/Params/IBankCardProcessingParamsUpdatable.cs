using System;
using System.Collections.Generic;
using Catel.Collections;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Helpers;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface IBankCardProcessingParamsUpdatable : IParams
    {
    }
}
