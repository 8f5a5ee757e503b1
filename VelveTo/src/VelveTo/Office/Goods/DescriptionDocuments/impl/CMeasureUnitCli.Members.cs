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

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CMeasureUnitCli over its native object.
    partial class CMeasureUnitCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentUnitsItemGetCanRemove(m_MeasureUnitCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentUnitsItemGetName(m_MeasureUnitCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeMeasureUnit>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeMeasureUnit>(Module1.DocumentUnitsItemGetNum(m_MeasureUnitCatalog.GetNativeData(), GetId().Value)));
        }
    }
}
