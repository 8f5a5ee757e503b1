using CoreCli;
using VelveTo.Common;
using VelveTo.SalesManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Common.factories
{
    public interface IListManagerItemFactory<TItem, TGkItem, TId, TItemSource> : IItemFactory<TItem, TId, TItemSource>
        where TId : struct where TItem : class, IUpdatableModel<TId> where TGkItem : IGkIdentifiable<TId> where TItemSource : class, IGkListManager<TGkItem, TId>
    {
    }
}
