/*
 * A configurator item screen for items that are ICheckable, exposing that capability through
 * Checkable.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;

namespace ObraLix.Screens.Configuration.Common
{
    public interface ICheckableItemScreen<TItem, TId> : IConfiguratorItemScreen<TItem, TId> where TItem : class, ICheckable, IConfiguratorModel<TId> where TId : struct
    {
        ICheckable Checkable { get; }
    }
}
