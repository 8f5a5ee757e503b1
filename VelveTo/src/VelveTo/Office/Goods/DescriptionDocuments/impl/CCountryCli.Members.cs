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
    // Members of CCountryCli over its native object.
    partial class CCountryCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentCountriesItemGetCanRemove(m_CountryCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentCountriesItemGetName(m_CountryCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeCountry>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeCountry>(Module1.DocumentCountriesItemGetNum(m_CountryCatalog.GetNativeData(), GetId().Value)));
        }
    }
}
