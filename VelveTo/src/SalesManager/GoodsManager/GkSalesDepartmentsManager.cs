using CoreCs.BaseTypes;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.GoodsManager
{
	//# #
	public interface IGkDepartment
	{
		// Получение идентификатора подразделения
		Id<CDepartment> GetDepartmentId();

		// Получение названия
		string GetName();

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsServiceTag();

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsForcedMarked();
	}

	//# #
	public interface IGkSalesDepartmentsManager : IGkManager
	{
		//########################################################################
		// Получение общего числа подразделений
		uint GetDepartmentsCount();

		//########################################################################
		// Получение подразделения по индексу в общем списке
		IGkDepartment GetDepartmentByIndex(uint Index);

		//########################################################################
		// Получение подразделения по идентификатору в общем списке
		IGkDepartment GetDepartmentById(Id<CDepartment> DepartmentId);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsValid();
	}
}
