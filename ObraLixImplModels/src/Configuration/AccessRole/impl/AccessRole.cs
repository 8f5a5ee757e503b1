/*
 * Presents one access role from the access-role configurator as a bindable model. The constructor
 * builds a fixed list of permission objects. Each refresh through the inherited update path ends
 * in UpdateData, which copies the role's name, predefined flag and permission states from the
 * fetched item and synchronizes the report-form permission collection. The mutating methods change
 * no local state: they forward the change to the configurator by the role's Id and return its
 * Result, so the model shows the change only after the next refresh.
 */
#region usings

using VelveTo.AccessManager;
using CoreCs.Tools.Data;
using System.Collections.Generic;
using CoreCli.Log;
using System.Collections.ObjectModel;
using ObraLix.Models.Configuration.AccessRole;
using CoreCs.BaseTypes;
using VelveTo.Configurator.AccessRole;
using VelveTo.ConfiguratorV2;
using CoreCs.Values.common.Value;
using Catel;
using Catel.Collections;
using ObraLixImpl.Models.Configuration.Common.impl;
using VelveTo.Configurator;
using CoreCs.Tools.String;
using CoreCli;

#endregion usings

namespace ObraLixImpl.Models.Configuration.AccessRole.impl
{
    #region usings

    #endregion usings

    /// <summary>
    /// Роль доступа.
    /// </summary>
    internal class AccessRole:
        ConfiguratorModel<CAccessRole, IGkConfigurator<CAccessRole>>,
        IAccessRole
    {
        #region fields

        /// <summary>
        /// Permission codes are enumerated over the half-open range [FirstPermission,
        /// PermissionsEnd), that is codes 1 through 261, giving 261 Permission entries.
        /// </summary>
        private const int FirstPermission = 1;
        private const int PermissionsEnd = 262;

        /// <summary>
        /// Typed view of the configurator used by the mutating methods below; the same object is
        /// also passed to the base constructor as the item source.
        /// </summary>
        private readonly IGkAccessRoleConfigurator m_GkAccessRoleConfigurator;

        private readonly ValidatableValue<string> m_RoleName;
        /// <summary>
        /// Readonly and changed only in place by UpdateData, so anyone holding this collection
        /// instance sees the additions and removals.
        /// </summary>
        private readonly ObservableCollection<IReportPermission> m_ReportFormPermissions = new ObservableCollection<IReportPermission>();
        private readonly UpdatableValue<bool> m_IsPreconfigured = new UpdatableValue<bool>();

        #endregion fields

        #region constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="Id">Id роли доступа.</param>
        /// <param name="GkAccessRoleConfigurator">Конфигуратор ролей доступа.</param>
        /// <param name="Log">Логгер.</param>
        public AccessRole(Id<CAccessRole> Id, IGkConfigurator<CAccessRole> GkAccessRoleConfigurator, ILog Log):
            base(Id, GkAccessRoleConfigurator, Log)
        {
            // Catel throws when the configurator is null; the base constructor call has already
            // run by this point.
            Argument.IsNotNull("GkAccessRoleConfigurator", GkAccessRoleConfigurator);

            m_GkAccessRoleConfigurator = GkAccessRoleConfigurator as IGkAccessRoleConfigurator;

            Permissions = new ObservableCollection<IPermission>();

            m_RoleName = new ValidatableValue<string>();

            //Создание списка прав доступа.
            for(int arg = FirstPermission;
                arg < PermissionsEnd; arg++)
            {
                // Each Permission gets the raw code cast to the enum and a back-reference to this
                // role; its state is filled when UpdateData calls Update on every entry.
                Permissions.Add(new Permission((TAccessPermissions)arg, this));
            }
        }

        #endregion constructors

        #region interfaces

        #region IPreconfiguredAccessRole

        #region properties

        /// <summary>
        /// Данный класс является предопределенным.
        /// </summary>
        public IValue<bool> IsPreconfigured
        {
            get { return m_IsPreconfigured; }
        }

        #endregion properties

        #endregion IPreconfiguredAccessRole

        #region IMutableAccessRole

        #region properties

        /// <summary>
        /// Наименование класса доступа.
        /// </summary>
        public IValidatableValue<string> RoleName
        {
            get
            {
                return m_RoleName;
            }
        }

        public ObservableCollection<IPermission> Permissions { get; private set; }

        public ObservableCollection<IReportPermission> ReportFormPermissions
        {
            get
            {
                return m_ReportFormPermissions;
            }
        }

        #endregion properties

        #region methods

        public Result SetRoleName(string RoleName)
        {
            // Only asks the configurator to rename; m_RoleName changes when the next refresh reads
            // the name back.
            return m_GkAccessRoleConfigurator.SetName(Id, RoleName);
        }

        public Result SetPermission(TAccessPermissions Permission)
        {
            // SetPermission and ResetPermission share one configurator call and differ only in the
            // flag: true grants, false revokes.
            return m_GkAccessRoleConfigurator.SetPermission(Id, Permission, true);
        }

        public Result ResetPermission(TAccessPermissions Permission)
        {
            return m_GkAccessRoleConfigurator.SetPermission(Id, Permission, false);
        }

        public Result Clone(out Id<CAccessRole> NewAccessRoleId)
        {
            return m_GkAccessRoleConfigurator.CloneRole(Id, out NewAccessRoleId);
        }

        public Result SetReportFormPermission(Id<CReportForm> FormId, TElementPermission Permission)
        {
            return m_GkAccessRoleConfigurator.SetReportFormPermission(Id, FormId, Permission);
        }

        #endregion methods

        #endregion IMutableAccessRole

        #endregion interfaces

        #region override members

        protected override void UpdateData(IGkConfigurator<CAccessRole> GkAccessRoleConfigurator)
        {
            // Fetches directly from the passed configurator, not through the virtual FetchItem; an
            // item that is missing or is not an access role leaves every field at its previous
            // value.
            IGkAccessRole data = GkAccessRoleConfigurator.FetchItem(Id) as IGkAccessRole;

            if (data == null)
            {
                return;
            }

            data.GetName(m_RoleName);

            // The loop variable is the concrete Permission type because Update is called on it;
            // the constructor fills the list only with Permission instances.
            foreach(Permission permission in Permissions)
            {
                permission.Update(data);
            }

            data.GetIsPredetermined(m_IsPreconfigured);

            {
                Result result = default(Result);

                List<Id<CReportForm>> reportForms = new List<Id<CReportForm>>();

                // Walks the report-form permissions by index and keeps a form Id only when its
                // Result converts to true, so unread entries count as absent in the diff below.
                for (uint i = 0, reportPermissionsCount = data.GetReportFormPermissionsCount();
                    i < reportPermissionsCount;
                    ++i)
                {
                    Id<CReportForm> formId = data.GetReportFormPermissionForm(i, out result);

                    if ((bool)result)
                    {
                        reportForms.Add(formId);
                    }
                }

                {
                    // All three lists are computed against the collection before it is modified,
                    // keyed by FormId, so the adds and removes below cannot disturb the
                    // comparison.
                    IList<Id<CReportForm>> added = DiffResolver
                        .Added(
                            m_ReportFormPermissions,
                            reportForms,
                            T => T.FormId);

                    IList<IReportPermission> removed = DiffResolver
                        .Removed(
                            m_ReportFormPermissions,
                            reportForms,
                            T => T.FormId);

                    IList<IReportPermission> updated = DiffResolver
                        .Updated(
                            m_ReportFormPermissions,
                            reportForms,
                            T => T.FormId);

                    added.ForEach(
                        T =>
                        {
                            // New entries are built from the form Id and initialized from the same
                            // fetched data.
                            m_ReportFormPermissions.Add(new ReportFormPermission(T, this, data));
                        });

                    removed.ForEach(
                        T =>
                        {
                            m_ReportFormPermissions.Remove(T);
                        });

                    // Entries present on both sides are refreshed in place from the fetched data
                    // rather than recreated.
                    updated.ForEach(
                        T =>
                        {
                            (T as ReportFormPermission).Update(data);
                        });
                }
            }
        }

        #endregion override members
    }
}
