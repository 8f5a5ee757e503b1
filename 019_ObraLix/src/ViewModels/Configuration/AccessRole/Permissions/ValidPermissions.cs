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
        EditorReHold
    }
}
