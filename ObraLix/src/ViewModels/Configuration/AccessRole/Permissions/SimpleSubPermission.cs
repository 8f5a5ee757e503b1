/*
 * Presents a boolean model permission as a two-state permission that depends on a master
 * permission. It syncs with the model's IsSet flag in both directions: true shows as HasAccess,
 * and only HasAccess writes true. Whether it can be edited combines the master rules inherited
 * from SlavePermission with the model's own CanEdit. The master allows editing only when its
 * selected value is at least HasAccess in the enum's numeric order.
 */
using System;
using System.ComponentModel;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Manager;
using IModelPermission = ObraLix.Models.Configuration.AccessRole.IPermission;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public class SimpleSubPermission : SlavePermission
    {
        #region Variables

        private readonly IModelPermission m_Permission;

        #endregion

        #region ApiCreation

        public SimpleSubPermission(IPermissionGroup Parent, PermissionName Name, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IModelPermission Permission)
            : base(Parent, Name, TransactionControl, CollectionViewFactory, false)
        {
            m_Permission = Permission;

            // Synced before subscribing so Current is correct before the first event arrives.
            Update();

            m_Permission.IsSet.ValueChanged += IsSetOnValueChanged;
            m_Permission.IsSet.PropertyChanged += IsSetOnPropertyChanged;
        }

        #endregion

        #region Properties

        public override ValidPermissions ValidPermissions
        {
            get { return ValidPermissions.Simple; }
        }

        public override bool IsReadOnly
        {
            // Read-only if the base forbids editing (no master, a read-only master, or a master
            // value too low) or if the model itself cannot be edited.
            get { return base.IsReadOnly || !m_Permission.IsSet.CanEdit; }
        }

        protected override bool IsMasterAllowedEdit
        {
            // Compares the enum values as integers. A null master value first becomes the enum's
            // zero value through GetValueOrDefault. Example: a master showing HasAccess gives
            // true, so this permission becomes editable.
            get { return (int)CurrentMasterValue.GetValueOrDefault() >= (int)PermissionValue.HasAccess; }
        }

        #endregion

        #region InternalMethods

        protected override Result SetValue(PermissionValue? Value)
        {
            // Any value other than HasAccess, including null, writes false.
            if (Value == PermissionValue.HasAccess)
                return m_Permission.Set(true);

            return m_Permission.Set(false);
        }

        protected override void OnDisposing()
        {
            m_Permission.IsSet.ValueChanged -= IsSetOnValueChanged;
            m_Permission.IsSet.PropertyChanged -= IsSetOnPropertyChanged;

            base.OnDisposing();
        }

        private void IsSetOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            if (Args.PropertyName != "CanEdit")
                return;

            // A CanEdit change on the model is re-announced because IsReadOnly reads it.
            RaisePropertyChanged("IsReadOnly");
        }

        private void IsSetOnValueChanged(object Sender, EventArgs Args)
        {
            Update();
        }

        private void Update()
        {
            UpdateCurrent(m_Permission.IsSet.GetVal() ? PermissionValue.HasAccess : PermissionValue.NoAccess);
        }

        #endregion
    }
}
