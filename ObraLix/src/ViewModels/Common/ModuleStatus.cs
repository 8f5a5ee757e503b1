/*
 * Module state, with Enabled first so it is the default value.
 */
namespace ObraLix.ViewModels.Common
{
    public enum ModuleStatus
    {
        Enabled,
        Disabled
    }
}
