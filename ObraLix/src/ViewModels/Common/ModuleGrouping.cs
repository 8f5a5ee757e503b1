/*
 * Ways to group modules, with None first so it is the default value.
 */
namespace ObraLix.ViewModels.Common
{
    public enum ModuleGrouping
    {
        None,
        Status,
        Type,
        Pc,
    }
}
