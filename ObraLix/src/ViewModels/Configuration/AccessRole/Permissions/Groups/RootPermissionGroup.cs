/*
 * Gives a permission tree a top-level group with no real parent. One static DummyPermissionGroup
 * is passed to the base PermissionGroup as the parent of every root, so the base always receives a
 * non-null parent. The dummy reports an invalid name and no valid permissions, has empty child
 * collections and a current value fixed at NoAccess, and returns NotSupported from every Set or
 * Add. The root adds Remove and Clear, which run the base cleanup helpers before entries leave the
 * collections.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.Manager;
using LibCommonCs.Observable;
using ObservableObject = LibCommonCs.Observable.ObservableObject;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    public class RootPermissionGroup : PermissionGroup
    {
        #region Properties

        /// <summary>
        /// Shared by all RootPermissionGroup instances. The static constructor assigns it once,
        /// before any instance constructor can pass it to the base.
        /// </summary>
        private static IPermissionGroup NoParent { get; set; }

        #endregion

        #region ApiCreation

        static RootPermissionGroup()
        {
            NoParent = new DummyPermissionGroup();
        }

        public RootPermissionGroup(PermissionGroupName Name, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory)
            : base(Name, NoParent, TransactionControl, CollectionViewFactory)
        {
        }

        #endregion

        #region Api

        public void Remove(IPermission Permission)
        {
            // CleanPermission is called unconditionally, so it also runs for a permission that is
            // not in m_Permissions.
            CleanPermission(Permission);
            m_Permissions.Remove(Permission);
        }

        public void Clear()
        {
            // Permissions are cleaned first, then child groups. Both helpers are inherited.
            CleanPermissions();
            CleanPermissionGroups();
        }

        #endregion

        #region DummyPermissionGroup

        /// <summary>
        /// Null-object parent: queries return empty or neutral values, and mutating calls either do
        /// nothing or return NotSupported. Calls made on the root's parent therefore neither change
        /// state nor throw.
        /// </summary>
        private class DummyPermissionGroup : ObservableObject, IPermissionGroup
        {
            private readonly ReadOnlyObservableCollection<IPermissionGroup> m_PermissionGroups = new ReadOnlyObservableCollection<IPermissionGroup>(new ObservableCollection<IPermissionGroup>());
            private readonly ReadOnlyObservableCollection<IPermission> m_Permissions = new ReadOnlyObservableCollection<IPermission>(new ObservableCollection<IPermission>());
            private readonly IItemsCollectionView<PermissionValue?> m_Current = new DummyCollectionView();

            /// <summary>
            /// Starts with an empty delegate so raising it never needs a null check. Nothing in
            /// this class raises it.
            /// </summary>
            public event EventHandler<EventArgs> CurrentChanged = delegate { };

            public PermissionGroupName GroupName
            {
                get { return PermissionGroupName.Invalid; }
            }

            public ValidPermissions ValidPermissions
            {
                get { return ValidPermissions.None; }
            }

            public IItemsCollectionView<PermissionValue?> Current
            {
                get { return m_Current; }
            }

            public ReadOnlyObservableCollection<IPermissionGroup> PermissionGroups
            {
                get { return m_PermissionGroups; }
            }

            public ReadOnlyObservableCollection<IPermission> Permissions
            {
                get { return m_Permissions; }
            }

            /// <summary>
            /// Selectable and IsReadOnly are never assigned here, so both stay false.
            /// </summary>
            public bool Selectable { get; private set; }

            public bool IsReadOnly { get; private set; }

            public Result Set(PermissionValue? Value)
            {
                return (Result)ResCode.NotSupported;
            }

            public void Dispose()
            {
            }

            public Result Add(IPermissionGroup Group)
            {
                return (Result)ResCode.NotSupported;
            }

            public Result Add(IPermission Permission)
            {
                return (Result)ResCode.NotSupported;
            }

            public void Sort()
            {
            }

            /// <summary>
            /// Returns 0 for any other group, including null, so the dummy never affects an
            /// ordering.
            /// </summary>
            public int CompareTo(IPermissionGroup Other)
            {
                return 0;
            }

            /// <summary>
            /// Fixed view whose only available value is NoAccess. It reports that it cannot be
            /// edited, and its StartEditing, Commit and FallBack calls do nothing.
            /// </summary>
            private class DummyCollectionView : ModelBase, IItemsCollectionView<PermissionValue?>, ICanEditable, ICanFallback
            {
                private readonly ObservableCollection<PermissionValue?> m_Available;

                public DummyCollectionView()
                {
                    m_Available = new ObservableCollection<PermissionValue?> { PermissionValue.NoAccess };
                }

                public ObservableCollection<PermissionValue?> Available
                {
                    get { return m_Available; }
                }

                public bool CanEdit
                {
                    get { return false; }
                }

                public bool IsEdited
                {
                    get { return false; }
                }

                public PermissionValue? Selected
                {
                    // Always returns NoAccess, the single item the constructor puts in
                    // m_Available. The empty setter discards every assignment, so the value never
                    // changes.
                    get { return m_Available.First(); }
                    set { }
                }

                public bool IsExecuting { get; private set; }

                public void StartEditing()
                {
                }

                public void Commit()
                {
                }

                public void FallBack()
                {
                }
            }
        }

        #endregion
    }
}
