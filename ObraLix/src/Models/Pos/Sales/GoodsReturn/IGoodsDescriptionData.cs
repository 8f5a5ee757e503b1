/*
 * Describes one goods item that can be returned: its identity, its department, whether it is a
 * service, the prices it may be returned at and the quantity already returned.
 */
using System.Collections.ObjectModel;
using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values;
using CoreCs.Units;

using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Common;
using Catel.Collections;


namespace ObraLix.Models.Pos.Sales.GoodsReturn
{
    public interface IGoodsDescriptionData
    {
        // || ------------------------------------------------------------------
        // || Данные
        Id<CGoods> Id { get; }

        string GoodsName { get; }
        Id<CDepartment> DepartmentId { get; }
        string DepartmentName { get; }
        bool IsService { get; }  // Является ли услугой

        /// <summary>
        /// Observable, so bound views see return prices as they are added or removed.
        /// </summary>
        ObservableCollection<IPrice> ReturnPrices { get; }
        IQuantity PreviouslyReturned { get; }
    }
}
