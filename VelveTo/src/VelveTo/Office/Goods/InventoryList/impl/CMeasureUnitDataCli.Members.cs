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
    // Members of CMeasureUnitDataCli over its native object.
    partial class CMeasureUnitDataCli
    {
        public virtual unsafe Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictUnitsItemGetName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetNum(IUpdatableValue<Num<COfficeMeasureUnit>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<COfficeMeasureUnit>(Module1.DictUnitsItemGetNum(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }
    }
}
