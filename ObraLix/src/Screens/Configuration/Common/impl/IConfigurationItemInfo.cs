/*
 * Holds a settable deleted flag and a Deleted event for a configuration item.
 */
namespace ObraLix.Screens.Configuration.Common.impl
{
    public interface IConfigurationItemInfo
    {
        bool IsActuallyDeleted { get; set; }
        event System.EventHandler Deleted;
    }
}
