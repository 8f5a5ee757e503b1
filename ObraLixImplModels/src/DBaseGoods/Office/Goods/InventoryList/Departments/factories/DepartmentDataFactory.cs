/*
 * Creates department models through the shared item factory base, which is told to instantiate
 * DepartmentData. The only override maps a list position to a department id. It takes the entry at
 * that index from the lower-level department list, returns its id and always sets the result to
 * success.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories
{
    using System.Diagnostics.CodeAnalysis;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryList;
    using VelveTo.SalesManager;
    using ObraLixImpl.Models.Common.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
    using CoreCli;
    using CoreCs.BaseTypes;

    [ExcludeFromCodeCoverage]
    public class DepartmentDataFactory : ItemFactory<IDepartmentData, CDepartment, IGkDepartmentList>,
                                         IDepartmentDataFactory
    {
        public DepartmentDataFactory() : base(typeof(DepartmentData))
        {
        }

        protected override Id<CDepartment> GetItemId(uint Index, IGkDepartmentList ItemDataSource, out Result Res)
        {
            Res = Result.Success;
            return ItemDataSource.GetListItemByIndex(Index).GetId();
        }
    }
}
