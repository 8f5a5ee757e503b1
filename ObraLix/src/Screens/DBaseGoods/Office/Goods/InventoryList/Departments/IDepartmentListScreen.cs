using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public interface IDepartmentListScreen : IInventoryListScreen<CDepartment, IDepartmentData, IDepartmentList>
    {
    }
}
