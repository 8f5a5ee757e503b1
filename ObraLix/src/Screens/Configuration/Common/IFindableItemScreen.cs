/*
 * A configurator item screen for items that are IFindable, exposing that capability through
 * Findable.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common
{
    public interface IFindableItemScreen<TItem, TId> : IConfiguratorItemScreen<TItem, TId> where TItem : class, IFindable, IConfiguratorModel<TId> where TId : struct
    {
        IFindable Findable { get; }
    }
}
