using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common
{
    public interface ICheckableFindableItemScreen<TItem, TId> : IConfiguratorItemScreen<TItem, TId>
        where TItem : class, ICheckable, IFindable, IConfiguratorModel<TId> where TId : struct
    {
    }
}
