/*
 * Declares a read-only goods model: article, name, department id and name, service flag and base
 * price. The available amount is given both as a double and as an IQuantity.
 */
using VelveTo.SalesManager.GoodsManager;
using ObraLix.Models.Common;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Goods
{
    public interface IGoods : IUpdatableModel<CoreCs.BaseTypes.CGoods>
    {
        string Article { get; }

        string Name { get; }

        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> DepartmentId { get; }

        string DepartmentName { get; }

        bool IsService { get; }

        double AvailableAmount { get; }

        decimal BasePrice { get; }

        IQuantity AvailableAmountVal { get; }
    }
}
