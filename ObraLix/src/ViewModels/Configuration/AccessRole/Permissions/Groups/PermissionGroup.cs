/*
 * Holds one node of a permission tree: it keeps child groups and permissions, works out the node's
 * ValidPermissions from them, and shows one combined current value through a selector. Each Add
 * adopts the child's ValidPermissions, or switches the node to MixedNode when kinds differ, and
 * then rebuilds the selector. Child CurrentChanged events trigger Update, which recomputes
 * m_CurrentValue, and that change is raised again as this node's CurrentChanged, so changes travel
 * up the tree. A value picked in the selector goes through SelectedValueSetter and Set, which push
 * it down to the matching children inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Catel;
using Catel.Collections;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Comparers;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Manager;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups
{
    /// <summary>
    ///   Base class for permission groups view models.
    /// </summary>
    public abstract class PermissionGroup : ObservableObjectBase, IPermissionGroup
    {
        #region Constructor

        protected PermissionGroup(PermissionGroupName Name, IPermissionGroup Parent, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory)
        {
            // Name is stored without a check here; the three dependencies are required because the
            // selector, the setter and Parent use them later.
            Argument.IsNotNull(() => CollectionViewFactory);
            Argument.IsNotNull(() => TransactionControl);
            Argument.IsNotNull(() => Parent);
            GroupName = Name;
            this.Parent = Parent;
            m_GroupsRO = new ReadOnlyObservableCollection<IPermissionGroup>(m_Groups);
            m_PermissionsRO = new ReadOnlyObservableCollection<IPermission>(m_Permissions);
            this.TransactionControl = TransactionControl;
            m_CollectionViewFactory = CollectionViewFactory;
            IsReadOnly = false;
            Selectable = false;
            // The selector is built from whatever ValidPermissions holds before any child is
            // added, and UpdateValidPermissions replaces it once Add fixes the node's kind.
            m_CurrentSelector =
                m_CollectionViewFactory.Create
                    <PermissionValue?, PermissionValue?>
                    (PermissionsHelper.GetAvailablePermissions(ValidPermissions), m_CurrentValue, Value => Value, SelectedValueSetter,
                     "CurrentPermission") 
                    .Async()
                    .Build();
            m_CurrentValue.ValueChanged += CurrentValueChanged;
        }

        #endregion

        #region Private Methods

        void OnChildPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // Only read-only changes matter here; value changes reach this node through
            // OnChildChanged instead.
            if (Args.PropertyName != "IsReadOnly") return;
            UpdateIsReadonly();
        }


        void UpdateIsReadonly()
        {
            bool isPermissionsReadonly = Permissions.All(t => t.IsReadOnly);
            bool isPermissionGroupsReadonly = PermissionGroups.All(t => t.IsReadOnly);
            bool isMixedNode = ValidPermissions == ValidPermissions.MixedNode;
            // Because && binds tighter than ||, the node is read-only when every child is
            // read-only, or whenever it is a MixedNode. With no children, both All calls return
            // true.
            IsReadOnly = isPermissionsReadonly && isPermissionGroupsReadonly || isMixedNode;
            RaisePropertyChanged("IsReadOnly");
        }

        void UpdateValidPermissions()
        {
            // The selector is replaced rather than updated, because its choices come from
            // GetAvailablePermissions for the new ValidPermissions. The "Current" notification
            // tells bindings to read the new instance.
            m_CurrentSelector =
                m_CollectionViewFactory.Create<PermissionValue?, PermissionValue?>(PermissionsHelper.GetAvailablePermissions(ValidPermissions), m_CurrentValue, Value => Value, SelectedValueSetter, "CurrentPermission")
                    .Async()
                    .Build();
            RaisePropertyChanged("Current");
        }

        CoreCli.Result SelectedValueSetter(PermissionValue? PermissionValue)
        {
            // If the transaction cannot start, nothing is set. Once it has started, EndTransaction
            // runs whatever Set returns, and a failure from Set is reported ahead of the end
            // result.
            CoreCli.Result result = TransactionControl.BeginTransaction();
            if (!result) return result;
            result = Set(PermissionValue);
            CoreCli.Result endResult = TransactionControl.EndTransaction();
            return !result ? result : endResult;
        }

        void OnChildChanged(object Sender, EventArgs Args)
        {
            Update();
        }


        void Update()
        {
            // Mixed is the result when there are no children. Otherwise the first permission, or
            // the first group if there are no permissions, is the reference value. For example,
            // children holding X, X, Y give Mixed, and X, X give X.
            PermissionValue? firstPerm = PermissionValue.Mixed;
            if (Permissions.Any())
                firstPerm = Permissions.First().Current.Selected;
            else if (PermissionGroups.Any())
                firstPerm = PermissionGroups.First().Current.Selected;
            bool allEqual = Permissions.All(t => t.Current.Selected == firstPerm) &&
                            PermissionGroups.All(t => t.Current.Selected == firstPerm);
            m_CurrentValue.Value = allEqual ? firstPerm : PermissionValue.Mixed;
        }

        void CurrentValueChanged(object Sender, EventArgs Args)
        {
            OnCurrentChanged();
        }

        #endregion

        #region Private Data

        private static readonly IComparer<IPermissionGroup> m_PermissionGroupComparer =
            new CustomComparer<IPermissionGroup>(PermissionGroupCompareFunc);

        readonly ReadOnlyObservableCollection<IPermissionGroup> m_GroupsRO;
        readonly ReadOnlyObservableCollection<IPermission> m_PermissionsRO;
        readonly IItemsCollectionViewFactory m_CollectionViewFactory;
        IItemsCollectionView<PermissionValue?> m_CurrentSelector;

        ValidPermissions m_ValidPermissions;

        /// <summary>
        /// The empty delegate lets OnCurrentChanged invoke the event without a null check.
        /// </summary>
        private event EventHandler<EventArgs> _CurrentChanged = delegate { };

        #endregion

        #region Protected Data

        /// <summary>
        /// These are the mutable backing stores; callers see them only through the read-only
        /// wrappers built in the constructor.
        /// </summary>
        protected readonly ObservableCollection<IPermissionGroup> m_Groups = new ObservableCollection<IPermissionGroup>();

        protected readonly ObservableCollection<IPermission> m_Permissions = new ObservableCollection<IPermission>();

        readonly DispatcherEditableValue<PermissionValue?> m_CurrentValue = new DispatcherEditableValue<PermissionValue?>();

        #endregion

        #region Protected Methods

        /// <summary>
        /// The handlers are detached before Dispose, so a disposed child can no longer call Update
        /// or UpdateIsReadonly on this node.
        /// </summary>
        protected void CleanPermission(IPermission Permission)
        {
            Permission.CurrentChanged -= OnChildChanged;
            Permission.PropertyChanged -= OnChildPropertyChanged;
            Permission.Dispose();
        }

        protected void CleanPermissions()
        {
            // Each child is cleaned through the read-only view before the backing collection is
            // cleared, so the loop never walks a list it is changing.
            Permissions.ForEach(CleanPermission);
            m_Permissions.Clear();
        }

        protected void CleanPermissionGroup(IPermissionGroup PermissionGroup)
        {
            PermissionGroup.CurrentChanged -= OnChildChanged;
            PermissionGroup.PropertyChanged -= OnChildPropertyChanged;
            PermissionGroup.Dispose();
        }

        protected void CleanPermissionGroups()
        {
            PermissionGroups.ForEach(CleanPermissionGroup);
            m_Groups.Clear();
        }

        #endregion

        #region Interface IPermissionGroup

        public PermissionGroupName GroupName { get; private set; }

        public ReadOnlyObservableCollection<IPermissionGroup> PermissionGroups
        {
            get { return m_GroupsRO; }
        }

        public ReadOnlyObservableCollection<IPermission> Permissions
        {
            get { return m_PermissionsRO; }
        }

        public IItemsCollectionView<PermissionValue?> Current
        {
            get { return m_CurrentSelector; }
        }

        public bool Selectable { get; private set; }

        public virtual bool IsReadOnly { get; private set; }

        public ValidPermissions ValidPermissions
        {
            get { return m_ValidPermissions; }
            protected set
            {
                m_ValidPermissions = value;
                RaisePropertyChanged("ValidPermissions");
            }
        }

        public event EventHandler<EventArgs> CurrentChanged
        {
            add { _CurrentChanged += value; }
            remove { _CurrentChanged -= value; }
        }

        public CoreCli.Result Set(PermissionValue? Value)
        {
            // On MixedNode or None nodes, Set does nothing and reports success, so a value set on
            // a parent does not fail because of them.
            if (ValidPermissions == ValidPermissions.MixedNode || ValidPermissions == AccessRole.Permissions.ValidPermissions.None)
                return CoreCli.Result.SUCCESS;
            if (!PermissionsHelper.IsValid(Value, ValidPermissions)) return CoreCli.Result.FAILED;
            // This initial code is returned unchanged when no child has the same ValidPermissions
            // as this node.
            CoreCli.Result result = (CoreCli.Result)unchecked((CoreCli.ResCode)(-486473727));
            // Groups are set first, then permissions, and the loop stops at the first failure.
            // Children set before that point keep their new values.
            foreach (IPermissionGroup permGroup in PermissionGroups.Where(t => t.ValidPermissions == ValidPermissions))
            {
                result = permGroup.Set(Value);
                if (!result) return result;
            }
            foreach (IPermission permision in Permissions.Where(t => t.ValidPermissions == ValidPermissions))
            {
                result = permision.Set(Value);
                if (!result) return result;
            }
            return result;
        }

        public CoreCli.Result Add(IPermissionGroup Group)
        {
            // A child with no valid permissions is rejected before it can change this node's kind.
            if (Group.ValidPermissions == ValidPermissions.None)
                return CoreCli.Result.FAILED;
            if (ValidPermissions == ValidPermissions.None)
            {
                ValidPermissions = Group.ValidPermissions;
                UpdateValidPermissions();
            }
            // This test also runs right after the adoption above, where it is then false. Any
            // later child of a different kind turns the node into a MixedNode.
            if (ValidPermissions != Group.ValidPermissions)
            {
                ValidPermissions = ValidPermissions.MixedNode;
                UpdateValidPermissions();
            }
            // The child is stored and the aggregate is recomputed before the handlers are
            // attached, so this Add does not raise OnChildChanged for itself.
            m_Groups.Add(Group);
            Update();
            Group.CurrentChanged += OnChildChanged;
            Group.PropertyChanged += OnChildPropertyChanged;
            UpdateIsReadonly();
            return CoreCli.Result.SUCCESS;
        }


        public CoreCli.Result Add(IPermission Permission)
        {
            if (Permission.ValidPermissions == ValidPermissions.None)
                return CoreCli.Result.FAILED;
            if (ValidPermissions == ValidPermissions.None)
            {
                ValidPermissions = Permission.ValidPermissions;
                // Only a node that takes its kind from a direct permission becomes Selectable;
                // adding groups never sets it.
                Selectable = true;
                RaisePropertyChanged("Selectable");
                UpdateValidPermissions();
            }
            if (ValidPermissions != Permission.ValidPermissions)
            {
                ValidPermissions = ValidPermissions.MixedNode;
                UpdateValidPermissions();
            }
            m_Permissions.Add(Permission);
            Update();
            Permission.CurrentChanged += OnChildChanged;
            Permission.PropertyChanged += OnChildPropertyChanged;
            UpdateIsReadonly();
            return CoreCli.Result.SUCCESS;
        }


        public void Sort()
        {
            // Children sort their own subtrees first. Then groups are ordered by the integer value
            // of GroupName, and permissions by their own CompareTo.
            m_Groups.ForEach(t => t.Sort());
            m_Permissions.ForEach(t => t.Sort());
            m_Groups.SortCollection(m_PermissionGroupComparer);
            m_Permissions.SortCollection(Comparer<IPermission>.Create((Left, Rigth) => Left.CompareTo(Rigth)));
        }

        #endregion

        #region IComparable<IPermissionGroup> Members

        public int CompareTo(IPermissionGroup Other)
        {
            return m_PermissionGroupComparer.Compare(this, Other);
        }

        #endregion

        #region Event management

        protected override void OnDisposing()
        {
            // The own value handler is removed first, so cleaning the children cannot raise
            // CurrentChanged from a disposing node.
            m_CurrentValue.ValueChanged -= CurrentValueChanged;
            CleanPermissions();
            CleanPermissionGroups();
        }

        protected virtual void OnCurrentChanged()
        {
            _CurrentChanged(this, EventArgs.Empty);
        }

        #endregion


        #region Utility

        protected ITransactionControl TransactionControl { get; private set; }

        protected IPermissionGroup Parent { get; private set; }

        #endregion

        #region Static

        private static int PermissionGroupCompareFunc(IPermissionGroup LeftGroup, IPermissionGroup RightGroup)
        {
            // The comparison casts GroupName to int, so groups come out in the order of the enum
            // values, not by name text.
            return ((int)LeftGroup.GroupName).CompareTo((int)RightGroup.GroupName);
        }

        #endregion
    }
}
