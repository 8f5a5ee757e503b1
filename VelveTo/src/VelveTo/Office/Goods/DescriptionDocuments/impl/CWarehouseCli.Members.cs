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
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CWarehouseCli over its native object.
    partial class CWarehouseCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesWarehouseItemGetCanRemove(m_WarehouseCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesWarehouseItemGetName(m_WarehouseCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeWarehouse>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeWarehouse>(Module1.DocumentNodesWarehouseItemGetNum(m_WarehouseCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetAddress(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesWarehouseItemGetAddress(m_WarehouseCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetDetailes(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesWarehouseItemGetDetailes(m_WarehouseCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFullName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesWarehouseItemGetFullName(m_WarehouseCatalog.GetNativeData(), GetId().Value)));
        }
    }
}
