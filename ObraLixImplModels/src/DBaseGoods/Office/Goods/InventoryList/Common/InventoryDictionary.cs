/*
 * Base for inventory dictionaries that adds a filter string to the shared manager base. The filter
 * is held in a dispatcher-aware editable value and exposed as IValue. SetFilter rejects null and
 * otherwise stores the string, and subclasses decide how the filter is applied.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common
{
    using VelveTo;
    using ObraLixImpl.Models.Common.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Services;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Common;

    public abstract class InventoryDictionary<TItem, TId> : ManagerBase<TItem, TId>, IInventoryList<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        private readonly DispatcherEditableValue<string> m_Filter = new DispatcherEditableValue<string>();

        protected InventoryDictionary(IGkManager Manager,
                                      IDispatcherService DispatcherService,
                                      ILog Log) : base(Manager, DispatcherService, Log)
        {
        }

        public IValue<string> Filter { get { return m_Filter; } }

        public Result SetFilter(string FilterString)
        {
            // An empty string is accepted; only null fails, and then the current filter stays as
            // it was.
            if (FilterString == null) return Result.Fail;
            m_Filter.Value = FilterString;
            return Result.Success;
        }
    }
}
