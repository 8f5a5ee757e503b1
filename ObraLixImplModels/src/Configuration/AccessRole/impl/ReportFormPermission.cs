namespace ObraLixImpl.Models.Configuration.AccessRole.impl
{
    using Catel.Data;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.AccessManager;
    using VelveTo.Configurator.AccessRole;
    using ObraLix.Models.Configuration.AccessRole;
    using LibCoreCli;
    using ObraLix.ViewModels;

    internal class ReportFormPermission : ObservableObjectBase, IReportPermission
    {

        /// <summary>
        /// The m_ form identifier
        /// </summary>
        private readonly Id<CReportForm> m_FormId;
        /// <summary>
        /// The m_ access role
        /// </summary>
        private readonly IAccessRole m_AccessRole;
        /// <summary>
        /// The m_ current value
        /// </summary>
        private readonly ValidatableValue<TElementPermission> m_CurrentValue = new ValidatableValue<TElementPermission>();
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportFormPermission" /> class.
        /// </summary>
        /// <param name="FormId">The form identifier.</param>
        /// <param name="AccessRole">The access role.</param>
        /// <param name="GkAccessRole">The gk access role.</param>
        public ReportFormPermission(Id<CReportForm> FormId, IAccessRole AccessRole, IGkAccessRole GkAccessRole)
        {
            m_FormId = FormId;
            m_AccessRole = AccessRole;
            Update(GkAccessRole);
        }

        /// <summary>
        /// Gets the access permission.
        /// </summary>
        /// <value>
        /// The access permission.
        /// </value>
        public TAccessPermissions AccessPermission
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the permission state.
        /// </summary>
        /// <value>The permission state.</value>
        public IValidatableValue<TElementPermission> PermissionState
        {
            get { return m_CurrentValue; }
        }

        /// <summary>
        /// Gets the form identifier.
        /// </summary>
        /// <value>
        /// The form identifier.
        /// </value>
        public Id<CReportForm> FormId
        {
            get { return m_FormId; }
        }
        /// <summary>
        /// Updates the specified access role.
        /// </summary>
        /// <param name="AccessRole">The access role.</param>
        public void Update(IGkAccessRole AccessRole)
        {
            if (AccessRole == null) return;
            AccessRole.GetReportFormPermissionValue(m_FormId, m_CurrentValue);
        }

        /// <summary>
        /// Sets the specified value.
        /// </summary>
        /// <param name="Value">The value.</param>
        /// <returns></returns>
        public Result Set(TElementPermission Value)
        {
            return m_AccessRole.SetReportFormPermission(m_FormId, Value);
        }
    }
}
