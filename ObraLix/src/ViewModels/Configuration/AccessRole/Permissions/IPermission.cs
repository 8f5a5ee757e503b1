/*
 * One permission in an access role editor. It has names, a view of nullable PermissionValue
 * choices, valid permissions, read-only and selectable flags, and slave permissions. Set returns a
 * Result, IComparable gives the order used by Sort, and CurrentChanged signals changes.
 */
using CoreCli;
using CoreCs.Collections;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public interface IPermission: IComparable<IPermission>, INotifyPropertyChanged, IDisposable
    {
        String PermissionName { get; }
        PermissionName Name { get; }

        IItemsCollectionView<PermissionValue?> Current { get; }

        ValidPermissions ValidPermissions { get; }

        Boolean IsReadOnly { get; }
        Boolean Selectable { get; }

        ReadOnlyObservableCollection<IPermission> SlavePermissions { get; }

        Result Set(PermissionValue? Value);

        void Sort();

        event EventHandler<EventArgs> CurrentChanged;
    }
}
