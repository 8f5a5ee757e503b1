// Members of CDepartmentCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CDepartmentCli
	{
		public virtual unsafe Id<CDepartment> GetDepartmentId() {
			return new Id<CDepartment>(Module1.DepartmentInfoGetDepartmentId(m_DepartmentInfo));
		}

		public virtual unsafe string GetName() {
			return new string(Module1.DepartmentInfoGetName(m_DepartmentInfo));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsForcedMarked() {
			return Module1.DepartmentInfoIsForcedMarked(m_DepartmentInfo);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsServiceTag() {
			return Module1.DepartmentInfoIsServiceTag(m_DepartmentInfo);
		}
	}
}
