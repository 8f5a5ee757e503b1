using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using Catel;
using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public interface IDepartmentList : IInventoryList<IDepartmentData, CDepartment>
    {
    }
}
