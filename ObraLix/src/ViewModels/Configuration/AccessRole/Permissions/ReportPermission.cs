/*
 * Exposes the access setting of one custom report form as a three-state permission. The model's
 * PermissionState is the source of truth. Update turns its Allowed, Denied or Undefined value into
 * HasAccess, NoAccess or Undefined, and SetValue turns a chosen value back into the model form.
 * The displayed name is the title of the report form resolved from FormId through an item mapper,
 * and a weak listener refreshes that name when the title changes. Sorting compares the current
 * report forms with a shared static comparer.
 */
using System;
using System.ComponentModel;
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.ViewModels.Configuration.ReportForm;
using IReportPermission = ObraLix.Models.Configuration.AccessRole.IReportPermission;

namespace ObraLix.ViewModels.Configuration.AccessRole.Permissions
{
    public class ReportPermission : Permission
    {
        #region Variables

        private static readonly ReportFormCompaperByPriority m_Compaper = new ReportFormCompaperByPriority();

        /// <summary>
        /// Null until SetReportForm first runs. PermissionName and CompareTo read it.
        /// </summary>
        private IReportForm m_CurrentReportForm;
        /// <summary>
        /// Weak listener on the current form's Title. It is replaced each time the form changes.
        /// </summary>
        private IWeakEventListener m_NameChangedListener;
        private readonly IReportPermission m_ReportPermission;

        #endregion

        #region ApiCreation

        /// <summary>
        /// The name passed to the base is fully qualified because inside this class the bare
        /// PermissionName resolves to the overridden property, not the type.
        /// </summary>
        public ReportPermission(IPermissionGroup Parent, ITransactionControl TransactionControl, IItemsCollectionViewFactory CollectionViewFactory, IReportFormConfigurator ReportFormConfigurator, IReportPermission ReportPermission)
            : base(Parent, ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionName.CustomReportForm, TransactionControl, CollectionViewFactory, false)
        {
            // Fails before anything is stored if the model permission is null, because every later
            // member dereferences it.
            Argument.IsNotNull("ReportPermission", ReportPermission);

            m_ReportPermission = ReportPermission;

            // The mapper is given FormId, NullReportForm.Instance, the SetReportForm callback and
            // the configurator. Registering it as disposable ties its lifetime to this permission.
            var Mapper = new ItemsCollectionBasedItemMapper<IReportForm, CReportForm>(FormId, NullReportForm.Instance, SetReportForm, ReportFormConfigurator);
            RegisterDisposable(Mapper);

            // Seeds Current from the model state before subscribing, so the view starts in step
            // even if no change event ever arrives.
            Update();

            m_ReportPermission.PermissionState.ValueChanged += PermissionStateOnValueChanged;
            m_ReportPermission.PermissionState.PropertyChanged += PermissionStateOnPropertyChanged;
        }

        #endregion

        #region Properties

        public override ValidPermissions ValidPermissions
        {
            get { return ValidPermissions.SimpleWithUndefined; }
        }

        public override string PermissionName
        {
            get
            {
                // Empty string until a report form has been set.
                if (m_CurrentReportForm != null)
                    return m_CurrentReportForm.Title.GetVal();

                return string.Empty;
            }
        }

        public override bool IsReadOnly
        {
            get { return !m_ReportPermission.PermissionState.CanEdit; }
        }

        public Id<CReportForm> FormId
        {
            get { return m_ReportPermission.FormId; }
        }

        #endregion

        #region Api

        public override int CompareTo(IPermission Other)
        {
            // Other is treated as a ReportPermission. The order is whatever the shared comparer
            // gives for the two current report forms.
            return m_Compaper.Compare(m_CurrentReportForm, (Other as ReportPermission).m_CurrentReportForm);
        }

        #endregion

        #region InternalMethods

        protected override Result SetValue(PermissionValue? Value)
        {
            // HasAccess maps to Allowed and NoAccess to Denied. Any other value, including null
            // and Undefined, stores Undefined.
            switch (Value)
            {
                case PermissionValue.HasAccess:
                    return m_ReportPermission.Set(TElementPermission.Allowed);
                case PermissionValue.NoAccess:
                    return m_ReportPermission.Set(TElementPermission.Denied);
                default:
                    return m_ReportPermission.Set(TElementPermission.Undefined);
            }
        }

        protected override void OnDisposing()
        {
            // Handlers are removed before base disposal so the model no longer references or calls
            // this view model.
            m_ReportPermission.PermissionState.ValueChanged -= PermissionStateOnValueChanged;
            m_ReportPermission.PermissionState.PropertyChanged -= PermissionStateOnPropertyChanged;

            base.OnDisposing();
        }

        private void PermissionStateOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // Only CanEdit affects IsReadOnly, so other property changes on the state are ignored.
            if (Args.PropertyName != "CanEdit")
                return;

            RaisePropertyChanged("IsReadOnly");
        }

        private void PermissionStateOnValueChanged(object Sender, EventArgs Args)
        {
            Update();
        }

        private void SetReportForm(IReportForm ReportForm)
        {
            m_CurrentReportForm = ReportForm;
            RaisePropertyChanged("PermissionName");

            // Drops the listener on the previous form's title before attaching one to the new
            // form. Title edits on a form no longer shown then stop raising PermissionName.
            DestroyListener(m_NameChangedListener);
            m_NameChangedListener = this.RegisterWeakValueChangedEvent<string>(m_CurrentReportForm.Title, OnTitleChanged);
        }

        private void OnTitleChanged(object Sender, EventArgs Args)
        {
            RaisePropertyChanged("PermissionName");
        }

        private void Update()
        {
            // A state outside these three cases leaves Current unchanged.
            switch (m_ReportPermission.PermissionState.Value)
            {
                case TElementPermission.Denied:
                    UpdateCurrent(PermissionValue.NoAccess);
                    break;
                case TElementPermission.Allowed:
                    UpdateCurrent(PermissionValue.HasAccess);
                    break;
                case TElementPermission.Undefined:
                    UpdateCurrent(PermissionValue.Undefined);
                    break;
            }
        }

        #endregion
    }
}
