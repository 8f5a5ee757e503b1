/*
 * Values one permission can hold; Mixed is zero, so it is the default value.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public enum PermissionValue
    {
        Mixed,
        Undefined,
        NoAccess,
        HasAccess,
        Read,
        Edit,
        EditWithPassword,
        ReHold,
        // Names the ObraLix callers use.
        Invalid,
    }
}
