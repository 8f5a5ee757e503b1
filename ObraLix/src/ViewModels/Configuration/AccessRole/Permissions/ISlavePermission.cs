/*
 * Permission that also exposes its MasterPermission.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public interface ISlavePermission: IPermission
    {
        IPermission MasterPermission { get; }
    }
}
