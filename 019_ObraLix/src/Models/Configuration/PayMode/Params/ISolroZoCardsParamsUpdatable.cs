using System;
using System.Collections.Generic;
using ObraLix.Models.Configuration.PayMode;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode.factories;
using CoreCs.Tools.Data;
using LibCoreCli;
using CoreCs.Values.common.Value;
using System.Linq;
using Catel.Collections;

namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ISolroZoCardsParamsUpdatable : IParams
    {
    }
}
