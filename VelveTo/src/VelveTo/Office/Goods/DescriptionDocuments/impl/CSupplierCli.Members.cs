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
    // Members of CSupplierCli over its native object.
    partial class CSupplierCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesSupplierItemGetCanRemove(m_SupplierCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesSupplierItemGetName(m_SupplierCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeSupplier>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeSupplier>(Module1.DocumentNodesSupplierItemGetNum(m_SupplierCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetAddress(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesSupplierItemGetAddress(m_SupplierCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetDetailes(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesSupplierItemGetDetailes(m_SupplierCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFullName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesSupplierItemGetFullName(m_SupplierCatalog.GetNativeData(), GetId().Value)));
        }
    }
}
