/*
 * A tab-indexed screen for one item of type TItem with struct id TId, exposing the item, its
 * deletion info and a configurator for the same types.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common
{
    public interface IConfiguratorItemScreen<TItem, TId> : IScreenWithTabIndex, IConfiguratorAccessController
        where TItem : class, IConfiguratorModel<TId> where TId : struct
    {
        TItem ConfiguratorItem { get; }

        impl.IConfigurationItemInfo ConfigurationItemInfo { get; }

        IConfigurator<TItem, TId> Configurator { get; }
    }
}
