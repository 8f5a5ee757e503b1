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
    // Members of CGngSessionStatusCli over its native object.
    partial class CGngSessionStatusCli
    {
        public virtual unsafe System.UInt32 GetErrItem(uint Index)
        {
            return Module1.GkDBaseAgentGoodsGngSessionStatusGetErrItem(m_GngSessionData.GetGngSession(), (uint)m_Kind, Index);
        }

        public virtual unsafe System.UInt32 GetErrItemsCount()
        {
            return Module1.GkDBaseAgentGoodsGngSessionStatusGetErrItemsCount(m_GngSessionData.GetGngSession(), (uint)m_Kind);
        }

        public virtual unsafe Result GetErrMessage(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.GkDBaseAgentGoodsGngSessionStatusGetErrMessage(m_GngSessionData.GetGngSession(), (uint)m_Kind)));
        }

        public virtual unsafe Result GetErrResult()
        {
            return new Result(Module1.GkDBaseAgentGoodsGngSessionStatusGetErrResult(m_GngSessionData.GetGngSession()));
        }

        public virtual unsafe Result GetGngExchangeState(IUpdatableValue<GngExchangeState?> Value)
        {
            return UpdateHelper.SetValue(Value, (GngExchangeState?)Module1.GkDBaseAgentGoodsGngSessionStatusGetGngExchangeState(m_GngSessionData.GetGngSession(), (uint)m_Kind));
        }

        public virtual unsafe Result GetLastCompleteTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionStatusGetLastCompleteTime(m_GngSessionData.GetGngSession(), (uint)m_Kind, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result GetLastStartTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionStatusGetLastStartTime(m_GngSessionData.GetGngSession(), (uint)m_Kind, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result IsDataValid(IUpdatableValue<bool> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionStatusIsDataValid(m_GngSessionData.GetGngSession(), (uint)m_Kind));
        }

        public virtual unsafe Result IsExchangeComplete(IUpdatableValue<bool> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionStatusIsExchangeComplete(m_GngSessionData.GetGngSession(), (uint)m_Kind));
        }

        public virtual unsafe Result IsExchangeInProgress(IUpdatableValue<bool> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GkDBaseAgentGoodsGngSessionStatusIsExchangeInProgress(m_GngSessionData.GetGngSession(), (uint)m_Kind));
        }
    }
}
