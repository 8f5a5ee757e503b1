using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public interface IDepartmentList : IInventoryList<IDepartmentData, CDepartment>
    {
    }
}
