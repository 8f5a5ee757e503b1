using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.GngSession;

namespace VelveTo.Office.Goods.GngSession.impl
{
    // Members of CGngSessionDataCli over its native object.
    partial class CGngSessionDataCli
    {
        public virtual unsafe Result GetErrMessage(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.GkDBaseAgentGoodsGngSessionGetErrMessage(GetGngSession())));
        }

        public virtual unsafe Result GetErrResult()
        {
            return new Result(Module1.GkDBaseAgentGoodsGngSessionGetErrResult(GetGngSession()));
        }

        public virtual unsafe Result GetLastCompleteTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionGetLastCompleteTime(GetGngSession(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result GetLastStartTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionGetLastStartTime(GetGngSession(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result GetSalesListLastSale(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionGetSalesListLastSale(GetGngSession(), &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result IsCanStartSession(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.GkDBaseAgentGoodsGngSessionIsCanStartSession(GetGngSession())));
        }
    }
}
