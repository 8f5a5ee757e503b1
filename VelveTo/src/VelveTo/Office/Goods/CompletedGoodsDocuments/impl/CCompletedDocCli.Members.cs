using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.CompletedGoodsDocuments.impl
{
    // Members of CCompletedDocCli over its native object.
    partial class CCompletedDocCli
    {
        public virtual unsafe CoreCli.Result GetActualDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.CompletedGoodsDocumentGetActualDocDate(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetDocDate(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.CompletedGoodsDocumentGetDocDate(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetDocKind(IUpdatableValue<TDocumentsKinds?> Value)
        {
            return UpdateHelper.SetValue(Value, (TDocumentsKinds?)Module1.CompletedGoodsDocumentGetDocKind(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetDocNumber(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.CompletedGoodsDocumentGetDocNumber(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetDocRegTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.CompletedGoodsDocumentGetDocRegTime(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetIsDocCreatedByGK(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.CompletedGoodsDocumentGetIsDocCreatedByGK(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsDocGngSrvActivated(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.CompletedGoodsDocumentGetIsDocGngSrvActivated(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetNodeId(IUpdatableValue<Id<COfficeGoodsNode>> Value)
        {
            return UpdateHelper.SetValue(Value, new Id<COfficeGoodsNode>(Module1.CompletedGoodsDocumentGetNodeId(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetSumB(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.CompletedGoodsDocumentGetSumB(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value), Value);
        }

        public virtual unsafe CoreCli.Result GetSumP(IUpdatableValue<MeasureData<ISum>> Value)
        {
            return UpdatableValueHelper.Update(Module1.CompletedGoodsDocumentGetSumP(m_Manager.GetCompletedGoodsDocuments(), m_Id.Value), Value);
        }
    }
}
