using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories
{
    public interface IDepartmentDataFactory : IItemFactory<IDepartmentData, CDepartment, IGkDepartmentList>
    {
    }
}
