/*
 * Declares creation of an IDepartment either by its typed id or by a uint index, each time from
 * the IGkSalesDepartmentsManager passed in.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.GoodsManager;

namespace ObraLix.Models.Pos.Goods.factories
{
    public interface IDepartmentsFactory
    {
        IDepartment CreateDepartment(Id<CDepartment> DepartmentId, IGkSalesDepartmentsManager GkSalesDepartmentsManager);
        IDepartment CreateDepartmentByIndex(uint DepartmentIndex, IGkSalesDepartmentsManager GkSalesDepartmentsManager);
    }
}
