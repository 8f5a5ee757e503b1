// Members of CProblemActiveGoodsReturnParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.Common;
using VelveTo.SalesManager.ProblemStatusManager;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
	unsafe partial class CProblemActiveGoodsReturnParamsCli
	{
		public virtual unsafe Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetActiveGoodsReturn() {
			var result = new System.Collections.Generic.Dictionary<Id<CWorkPlace>, System.Collections.Generic.List<Id<CBasket>>>();
			uint count = Module1.SalesProblemActiveGoodsReturnGetActiveGoodsReturnCount(m_Data);
			for (uint i = 0; i < count; i++) {
				var values = new System.Collections.Generic.List<Id<CBasket>>();
				uint valueCount = Module1.SalesProblemActiveGoodsReturnGetActiveGoodsReturnValueCount(m_Data, i);
				for (uint j = 0; j < valueCount; j++)
					values.Add(new Id<CBasket>(Module1.SalesProblemActiveGoodsReturnGetActiveGoodsReturnValue(m_Data, i, j)));
				result[new Id<CWorkPlace>(Module1.SalesProblemActiveGoodsReturnGetActiveGoodsReturnKey(m_Data, i))] = values;
			}
			return result;
		}
	}
}
