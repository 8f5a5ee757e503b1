/*
 * Base for permissions whose editability follows another permission. A master is attached after
 * construction through SetMasterPermission, and the permission is read-only until then. Subclasses
 * decide through IsMasterAllowedEdit which master values allow editing. Whenever the master's
 * current value changes, this class re-announces IsReadOnly and, if editing is no longer allowed,
 * forces its own selection back to DefaultPermissionValue.
 */
using System;
using System.ComponentModel;
using Catel;
using CoreCs.Collections;
using ObraLix.Models.Configuration.Manager;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public abstract class SlavePermission : Permission, ISlavePermission
    {
        #region ApiCreation

        protected SlavePermission(IPermissionGroup Parent, PermissionName Name, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, bool DelayInit = false)
            : base(Parent, Name, TransactionControl, CollectionViewFactory, DelayInit)
        {
        }

        #endregion

        #region Properties

        public IPermission MasterPermission { get; private set; }

        protected abstract bool IsMasterAllowedEdit { get; }

        /// <summary>
        /// Null when no master is attached or when the master's Selected is null.
        /// </summary>
        protected PermissionValue? CurrentMasterValue
        {
            get
            {
                if (MasterPermission == null)
                    return null;

                return MasterPermission.Current.Selected;
            }
        }

        public override bool IsReadOnly
        {
            // True while no master is set, while the master is read-only, or while the subclass
            // rejects the master's current value.
            get { return MasterPermission == null || MasterPermission.IsReadOnly || !IsMasterAllowedEdit; }
        }

        /// <summary>
        /// Value forced onto this permission when the master stops allowing edits. Subclasses may
        /// override it.
        /// </summary>
        protected virtual PermissionValue DefaultPermissionValue
        {
            get { return PermissionValue.NoAccess; }
        }

        #endregion

        #region Api

        public void SetMasterPermission(IPermission Master)
        {
            // Fails on null, because the subscriptions below dereference the master.
            Argument.IsNotNull("Master", Master);

            MasterPermission = Master;
            MasterPermission.PropertyChanged += MasterPermissionOnPropertyChanged;
            MasterPermission.CurrentChanged += MasterPermissionOnCurrentChanged;

            // IsReadOnly depends on the master, so listeners are told to re-read it now that a
            // master is attached.
            RaisePropertyChanged("IsReadOnly");
        }

        #endregion

        #region InternalMethods

        protected override void OnDisposing()
        {
            // Guards the case where no master was ever attached.
            if (MasterPermission != null)
            {
                MasterPermission.PropertyChanged -= MasterPermissionOnPropertyChanged;
                MasterPermission.CurrentChanged -= MasterPermissionOnCurrentChanged;
            }

            base.OnDisposing();
        }

        private void MasterPermissionOnCurrentChanged(object Sender, EventArgs Args)
        {
            // IsReadOnly is raised first so bound views re-read it. Then the selection is reset if
            // the new master value forbids editing. Example: for SimpleSubPermission, a master
            // value below HasAccess resets this permission to NoAccess.
            RaisePropertyChanged("IsReadOnly");

            if (!IsMasterAllowedEdit)
                Current.Selected = DefaultPermissionValue;
        }

        private void MasterPermissionOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Only the master's IsReadOnly matters here, because this permission's IsReadOnly
            // includes it.
            if (PropertyChangedEventArgs.PropertyName == "IsReadOnly")
                RaisePropertyChanged("IsReadOnly");
        }

        #endregion
    }
}
