/*
 * Kinds of allowed permission value sets; None is zero, so it is the default.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public enum ValidPermissions
    {
        None,
        MixedNode,
        Simple,
        SimpleWithUndefined,
        SimpleWithPassword,
        Editor,
        EditorWithPassword,
        EditorReHold,
        // Names the ObraLix callers use.
        Invalid,
        /// <summary>
        /// Alias with the same numeric value as Invalid, so the two compare equal.
        /// </summary>
        Undefined = Invalid,
    }
}
