/*
 * Adds a text filter to the generic manager: SetFilter returns a Result, and Filter exposes the
 * current text.
 */
using System;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common
{
    public interface IInventoryList<TItem, TId> : IManager<TItem, TId>
        where TItem : class, IUpdatableModel<TId> where TId : struct
    {
        IValue<string> Filter { get; }

        Result SetFilter(String FilterString);
    }
}
