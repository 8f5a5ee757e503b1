/*
 * Pairs a configurator model with its configurator screen. TItem is a class implementing
 * IConfiguratorModel<TId>, and TId is a value type.
 */
using CoreCs.BaseTypes;
using CoreCs.Builders;
using ObraLix.Models.Common;
using ObraLix.Screens.Configuration.Common;
using ObraLix.ViewModels.Helpers;

namespace ObraLix.ViewModels.Configuration
{
    public interface IConfiguratorModelContext <TItem, TId>
      where TItem : class, Models.Configuration.Common.IConfiguratorModel<TId>
      where TId : struct
    {
        TItem Model { get; }
        IConfiguratorScreen<TItem, TId> Screen { get; }
    }
}
