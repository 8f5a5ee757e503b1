using System.Linq;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The access-role editor lets a permission take only the values its kind allows: a plain right is
    /// granted or refused, an editing right is read, edited or re-held, each with its own password rule.
    /// </summary>
    public class PermissionRulesTests
    {
        [Fact]
        public void PermissionTakesOnlyTheValuesItsKindAllows()
        {
            Assert.True(PermissionsHelper.IsValid(PermissionValue.HasAccess, ValidPermissions.Simple));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.Edit, ValidPermissions.Simple));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.Undefined, ValidPermissions.Simple));
            Assert.True(PermissionsHelper.IsValid(PermissionValue.Undefined, ValidPermissions.SimpleWithUndefined));

            Assert.True(PermissionsHelper.IsValid(PermissionValue.EditWithPassword, ValidPermissions.SimpleWithPassword));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.HasAccess, ValidPermissions.SimpleWithPassword));

            Assert.True(PermissionsHelper.IsValid(PermissionValue.Edit, ValidPermissions.Editor));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.EditWithPassword, ValidPermissions.Editor));
            Assert.True(PermissionsHelper.IsValid(PermissionValue.EditWithPassword, ValidPermissions.EditorWithPassword));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.ReHold, ValidPermissions.EditorWithPassword));
            Assert.True(PermissionsHelper.IsValid(PermissionValue.ReHold, ValidPermissions.EditorReHold));

            // A group of mixed children shows any value; nothing is valid for an invalid permission, or unset.
            Assert.True(PermissionsHelper.IsValid(PermissionValue.ReHold, ValidPermissions.MixedNode));
            Assert.False(PermissionsHelper.IsValid(PermissionValue.NoAccess, ValidPermissions.Invalid));
            Assert.False(PermissionsHelper.IsValid(null, ValidPermissions.Simple));
        }

        [Fact]
        public void EditorOffersTheValuesThatAreValid()
        {
            foreach (var kind in new[] { ValidPermissions.Simple, ValidPermissions.SimpleWithUndefined, ValidPermissions.SimpleWithPassword,
                                         ValidPermissions.Editor, ValidPermissions.EditorWithPassword, ValidPermissions.EditorReHold })
            {
                var offered = PermissionsHelper.GetAvailablePermissions(kind);
                Assert.Contains(PermissionValue.NoAccess, offered);
                Assert.All(offered, Value => Assert.True(PermissionsHelper.IsValid(Value, kind), kind + ": " + Value));
            }
            Assert.Empty(PermissionsHelper.GetAvailablePermissions(ValidPermissions.Invalid));
        }
    }
}
