/*
 * Declares the contracts for building an access role's permission groups. ITreeNode gives a
 * navigable permission tree: each node has a name, a subtype, a parent link, a permission value, a
 * mixed flag and child nodes. IPermissionGroupFactory turns such a node into groups. The two
 * generator interfaces build groups for reports and for enum-based permissions.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Manager;
using CoreCs.Collections;
using System.Collections.ObjectModel;
using CoreCs.Reflection;
using VelveTo.AccessManager;
using CoreCli;
using ObraLix.Models.Configuration.ReportForm;
using CoreCs.Services;
using CoreCs;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    /// <summary>
    /// Marked obsolete, so any use raises a compiler warning; ITreeNode offers a similar node with
    /// a parent link.
    /// </summary>
    [Obsolete]
    public interface INode
    {
        TAccessPermissions Data { get; }
        bool IsLeaf { get; }
        /// <summary>
        /// Children are looked up by string key, so two children cannot share a key.
        /// </summary>
        Dictionary<string, INode> Children { get; }
    }

    public interface ITreeNode
    {
        String Name { get; }
        String SubType { get; }
        ITreeNode Parent { get; }
        TAccessPermissions Value { get; }
        bool IsNodeMixed { get; }
        IEnumerable<ITreeNode> Nodes { get; }
    }

    public interface IPermissionGroupFactory
    {
        /// <summary>
        /// Parent is optional and is null when callers omit it.
        /// </summary>
        void CreatePermissionGroups(ITreeNode Node, IAccessRole AccessRole, IItemsCollectionViewFactory CollectionViewFactory, 
            ITransactionControl TransactionControl, IList<IPermissionGroup> Rootlist, IPermissionGroup Parent = null);
        Boolean NeedIgnorePermission(TAccessPermissions Permission);
        IList<String> SpecialKeys { get; }
    }

    public interface IReportsPermissionsGenerator
    {
        /// <summary>
        /// The caller receives an IDisposable and owns it, so it should dispose of it when the
        /// created groups are no longer needed.
        /// </summary>
        IDisposable CreateGroups(ObservableCollection<IPermissionGroup> Groups, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IReportFormConfigurator ReportFormConfigurator, 
            IDispatcherService DispatcherService, IAccessRole AccessRole);
    }

    public interface IAccessRoleEnumGroupsHelper
    {
        IList<IPermissionGroup> CreateGroups(ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IAccessRole AccessRole);
    }
}
