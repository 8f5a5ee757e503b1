/*
 * Models an access-role screen with a role name editor seeded with a fixed text and a list of
 * permission groups, where each group can hold nested groups and its own permissions. Only the
 * outer class sets anything, and ExcludeFromCodeCoverage keeps all three types out of coverage
 * measurement.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.AccessRole
{
    [ExcludeFromCodeCoverage]
    class DesignGroupedAccessRoleScreenViewModel
    {
        public DummyValueEditor<string> RoleName { get; set; }
        public List<DesignPermissionGroup> Groups { get; set; }

        /// <summary>
        /// Groups starts as an empty list, so nothing appears in it until a caller replaces or
        /// fills it through the public setter.
        /// </summary>
        public DesignGroupedAccessRoleScreenViewModel()
        {
            RoleName = new DummyValueEditor<string>("Манагер");
            Groups = new List<DesignPermissionGroup>();
        }
    }

    [ExcludeFromCodeCoverage]
    class DesignPermissionGroup
    {
        /// <summary>
        /// These setters are private and no constructor assigns them, so every instance keeps
        /// defaults: null for the references and false for both flags.
        /// </summary>
        public global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionGroupName GroupName { get; private set; }
        public global::CoreCs.Collections.IItemsCollectionView
               <global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionValue?> Current { get; private set; }
        public global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.ValidPermissions
               ValidPermissions { get; private set; }
        /// <summary>
        /// This collection holds the group's own type, so groups can nest to any depth beside the
        /// flat Permissions collection.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyObservableCollection
               <DesignPermissionGroup> PermissionGroups { get; private set; }
        public System.Collections.ObjectModel.ReadOnlyObservableCollection
               <DesignPermission> Permissions { get; private set; }
        public bool IsReadOnly { get; private set; }
        public bool Selectable { get; private set; }
    }

    [ExcludeFromCodeCoverage]
    class DesignPermission
    {
        public global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionName PermissionName { get; private set; }
        public global::CoreCs.Collections.IItemsCollectionView
               <global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionValue?> Current { get; private set; }
        public global::ObraLix.ViewModels.Configuration.AccessRole.Permissions.ValidPermissions
               ValidPermissions { get; private set; }
        public bool IsReadOnly { get; private set; }
        public bool Selectable { get; private set; }
    }

}
