/*
 * Adds a Reports root group to the caller's collection and keeps its ReportPermission children
 * matched to the role's ReportFormPermissions by FormId. Every change to that collection triggers
 * a full diff: stale entries are removed, missing ones are added, and the group is sorted.
 * Disposing the returned object stops the tracking and takes the group back out.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs;
using CoreCs.Collections;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tools.Data;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Configuration.Manager;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    public class ReportsPermissionsGenerator : IReportsPermissionsGenerator
    {
        /// <summary>
        /// The returned IDisposable owns the Reports group. Disposing it unsubscribes and removes
        /// the group from Groups.
        /// </summary>
        public IDisposable CreateGroups(
            ObservableCollection<IPermissionGroup> Groups, 
            ITransactionControl TransactionControl, 
            IItemsCollectionViewFactory CollectionViewFactory, 
            IReportFormConfigurator ReportFormConfigurator,
            IDispatcherService DispatcherService,
            IAccessRole AccessRole)
        {
            return new ReportsPermissionsMonitor(
                Groups,
                TransactionControl,
                CollectionViewFactory,
                ReportFormConfigurator,
                DispatcherService,
                AccessRole);
        }

        private class ReportsPermissionsMonitor : IDisposable
        {
            private readonly RootPermissionGroup m_RootReportsGroup;

            private readonly ObservableCollection<IPermissionGroup> m_Groups;
            private readonly ITransactionControl m_TransactionControl;
            private readonly IItemsCollectionViewFactory m_CollectionViewFactory;
            private readonly IReportFormConfigurator m_ReportFormConfigurator;
            private readonly IDispatcherService m_DispatcherService;
            private readonly IAccessRole m_AccessRole;

            public ReportsPermissionsMonitor(
                ObservableCollection<IPermissionGroup> Groups,
                ITransactionControl TransactionControl,
                IItemsCollectionViewFactory CollectionViewFactory,
                IReportFormConfigurator ReportFormConfigurator,
                IDispatcherService DispatcherService, 
                IAccessRole AccessRole)
            {
                m_Groups = Groups;
                m_TransactionControl = TransactionControl;
                m_CollectionViewFactory = CollectionViewFactory;
                m_ReportFormConfigurator = ReportFormConfigurator;
                m_DispatcherService = DispatcherService;
                m_AccessRole = AccessRole;

                // The group is added to Groups before the first fill, so callers see it at once,
                // even while it is still empty.
                m_RootReportsGroup = new RootPermissionGroup(PermissionGroupName.Reports, m_TransactionControl, m_CollectionViewFactory);

                m_Groups.Add(m_RootReportsGroup);

                // Subscribing before the initial fill means any later add, remove or reset of the
                // role's report permissions triggers a resync.
                m_AccessRole.ReportFormPermissions.CollectionChanged += OnUpdated;

                AddAllPermissions();
            }

            public void Dispose()
            {
                // Unsubscribes first so that no resync runs against a group that is being removed
                // and disposed.
                m_AccessRole.ReportFormPermissions.CollectionChanged -= OnUpdated;

                m_Groups.Remove(m_RootReportsGroup);

                m_RootReportsGroup.Dispose();
            }

            /// <summary>
            /// The event arguments are ignored. Every kind of change leads to the same full diff.
            /// </summary>
            private void OnUpdated(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs Args)
            {
                AddAllPermissions();
            }

            private void AddAllPermissions()
            {
                // Model entries with no view-model of the same FormId. The cast assumes that the
                // root holds only ReportPermission children; any other child would make it throw
                // InvalidCastException.
                var added = DiffResolver.Added(
                    m_RootReportsGroup.Permissions, m_AccessRole.ReportFormPermissions, 
                    (Vm, Model) => ((ReportPermission)Vm).FormId == Model.FormId);

                // View-models whose FormId no longer appears in the model collection.
                var deleted = DiffResolver.Removed(
                    m_RootReportsGroup.Permissions, m_AccessRole.ReportFormPermissions,
                    (Vm, Model) => ((ReportPermission)Vm).FormId == Model.FormId);

                // Stale entries are removed before new ones are added.
                deleted.ForEach(t => m_RootReportsGroup.Remove(t));

                added.ForEach(t => m_RootReportsGroup.Add(
                    new ReportPermission(m_RootReportsGroup, m_TransactionControl, m_CollectionViewFactory, m_ReportFormConfigurator, t)));

                // Sorting after each pass keeps the order independent of the order in which forms
                // arrived.
                m_RootReportsGroup.Sort();
            }
        }
    }
}
