using ObraLix.Models.Configuration.PayMode;
using System.Collections.Generic;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.PayMode.Params
{
    public interface ISimpleCashParamsUpdatable : IParams
    {
    }
}
