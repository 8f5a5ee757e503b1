/*
 * Builds department models that are bound to the sales departments manager. Creation by index
 * first resolves the index to a department id and then takes the same path as creation by id.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using VelveTo.SalesManager.GoodsManager;

using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Goods.factories;

using ObraLixImpl.Models.Pos.Goods.impl;

namespace ObraLixImpl.Models.Pos.Goods.factories.impl
{
	[ExcludeFromCodeCoverage]
	public class DepartmentsFactory : IDepartmentsFactory
	{
		public IDepartment CreateDepartment(
			Id<CDepartment> DepartmentId,
			IGkSalesDepartmentsManager GkSalesDepartmentsManager)
		{
			return new Department(DepartmentId, GkSalesDepartmentsManager);
		}

		/// <summary>
		/// The index lookup result is dereferenced directly, so the manager must return a
		/// department for this index.
		/// </summary>
		public IDepartment CreateDepartmentByIndex(
			uint DepartmentIndex,
			IGkSalesDepartmentsManager GkSalesDepartmentsManager)
		{
			return CreateDepartment(GkSalesDepartmentsManager.GetDepartmentByIndex(DepartmentIndex).GetDepartmentId(), GkSalesDepartmentsManager);
		}
	}
}
