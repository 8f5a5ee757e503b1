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
    // Members of CStoreCli over its native object.
    partial class CStoreCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentNodesAzsItemGetCanRemove(m_StoreCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesAzsItemGetName(m_StoreCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeStore>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeStore>(Module1.DocumentNodesAzsItemGetNum(m_StoreCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetAddress(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesAzsItemGetAddress(m_StoreCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetDetailes(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesAzsItemGetDetailes(m_StoreCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFullName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentNodesAzsItemGetFullName(m_StoreCatalog.GetNativeData(), GetId().Value)));
        }
    }
}
