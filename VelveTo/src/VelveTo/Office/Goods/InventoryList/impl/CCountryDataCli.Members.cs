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
    // Members of CCountryDataCli over its native object.
    partial class CCountryDataCli
    {
        public virtual unsafe Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictCountriesItemGetName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetNum(IUpdatableValue<Num<COfficeCountry>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<COfficeCountry>(Module1.DictCountriesItemGetNum(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }
    }
}
