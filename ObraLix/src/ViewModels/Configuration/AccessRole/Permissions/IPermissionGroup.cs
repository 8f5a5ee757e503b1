/*
 * A node in a permission tree that holds child groups and permissions, added through two Add
 * overloads that each return a Result. Like a single permission, it has a nullable value view,
 * valid permissions, read-only and selectable flags, Set, Sort and CurrentChanged, and IComparable
 * orders groups.
 */
using CoreCli;
using CoreCs.Collections;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public interface IPermissionGroup: IComparable<IPermissionGroup>, INotifyPropertyChanged, IDisposable
    {
        PermissionGroupName GroupName { get; }

        IItemsCollectionView<PermissionValue?> Current { get; }

        ValidPermissions ValidPermissions { get; }

        ReadOnlyObservableCollection<IPermissionGroup> PermissionGroups { get; }
        ReadOnlyObservableCollection<IPermission>      Permissions      { get; }

        Boolean IsReadOnly { get; }
        Boolean Selectable { get; }

        Result Set(PermissionValue? Value);
        Result Add(IPermissionGroup Group);
        Result Add(IPermission      Permission);

        void Sort();

        event EventHandler<EventArgs> CurrentChanged;
    }

    /// <summary>
    /// Invalid is zero, so an unset PermissionGroupName reads as Invalid.
    /// </summary>
    public enum PermissionGroupName
    {
        Invalid,

        Common,
        Journal,
        Docs,
        Goods,
        Management,
        Reports,
        Configurator,

        Main,
        Sections,
    }
}
