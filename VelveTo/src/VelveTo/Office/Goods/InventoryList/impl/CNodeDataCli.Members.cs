using BaseTypes = CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.InventoryList;

namespace VelveTo.Office.Goods.InventoryList.impl
{
    // Members of CNodeDataCli over its native object.
    partial class CNodeDataCli
    {
        public virtual unsafe Result GetAddress(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictNodesItemGetAddress(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetDetail(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictNodesItemGetDetail(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetFullName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictNodesItemGetFullName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictNodesItemGetName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetNodeNum(IUpdatableValue<Num<COfficeGoodsNode>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<COfficeGoodsNode>(Module1.DictNodesItemGetNodeNum(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetNodeType(IUpdatableValue<TNodeTypes?> Value)
        {
            return UpdateHelper.SetValue(Value, (TNodeTypes?)Module1.DictNodesItemGetNodeType(m_DictionaryCli.GetNativeData(), GetId().Value));
        }
    }
}
