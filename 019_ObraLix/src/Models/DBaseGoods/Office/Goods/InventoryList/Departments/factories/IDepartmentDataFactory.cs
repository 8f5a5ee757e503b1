using System.Diagnostics.CodeAnalysis;
using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories
{
    public interface IDepartmentDataFactory : IItemFactory<IDepartmentData, CDepartment, IGkDepartmentList>
    {
    }
}
