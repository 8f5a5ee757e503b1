/*
 * Exposes a single IConfiguratorAccess through ConfiguratorAccess.
 */
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Screens.Configuration.Common
{
    public interface IConfiguratorAccessController
    {
        IConfiguratorAccess ConfiguratorAccess { get; }
    }
}
