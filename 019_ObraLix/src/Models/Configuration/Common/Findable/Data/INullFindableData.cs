using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;

namespace ObraLix.Models.Configuration.Common.Findable.Data
{
    public interface INullFindableData : IFindableData
    {
    }
}
