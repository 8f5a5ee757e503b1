// Members of СSalesDepartmentsManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.GoodsManager;

namespace VelveTo.SalesManager.GoodsManager.impl
{
	unsafe partial class СSalesDepartmentsManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesGoodsManagerGetAvailableGoods(m_GoodsManager, m_AvailableGoods);
		}

		public virtual unsafe IGkDepartment GetDepartmentByIndex(uint Index) {
			m_Department.SetId(new Id<CDepartment>(Module1.AvailableGoodsGetDepartmentIdByIndex(GetAvailableGoods(), Index)));
			return m_Department;
		}
	}
}
