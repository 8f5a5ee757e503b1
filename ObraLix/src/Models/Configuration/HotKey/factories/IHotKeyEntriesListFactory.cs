using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.HotKey.factories
{
    public interface IHotKeyEntriesListFactory : IItemFactory<IHotKeyEntriesList, CMisc, IGkConfigurator<CMisc>>
    {
    }
}
