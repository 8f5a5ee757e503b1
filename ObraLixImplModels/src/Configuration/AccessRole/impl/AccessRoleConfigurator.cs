namespace ObraLixImpl.Models.Configuration.AccessRole.impl
{
    using Catel.Data;
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using VelveTo.ConfiguratorV2;
    using ObraLix.Models.Configuration.AccessRole;
    using ObraLix.Models.Common.factories;
    using ObraLix.Models.Configuration.Common;
    using ObraLixImpl.Models.Configuration.Common.impl;
    using CoreCli.Log;


    internal class AccessRoleConfigurator : Configurator<IAccessRole, CAccessRole>, IAccessRoleConfigurator
    {
        /// <summary>Initializes a new instance of the <see cref="AccessRoleConfigurator" /> class.</summary>
        /// <param name="GkConfigurator">The gk account access configurator.</param>
        /// <param name="ItemFactory">The item factory.</param>
        /// <param name="DispatcherService">The dispatcher service.</param>
        /// <param name="Log">The log.</param>
        public AccessRoleConfigurator(IGkConfigurator<CAccessRole> GkConfigurator, IItemFactory<IAccessRole, CAccessRole, IGkConfigurator<CAccessRole>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
                : base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
        }
    }
}

namespace ObraLixImpl.Models.Configuration.AccessRole.impl
{
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.AccessManager;
    using CoreCli;
    using Catel;
    using Catel.Data;
    using Catel.IoC;
    using VelveTo.Configurator.AccessRole;
    using ObraLix.Models.Configuration.AccessRole;
    using ObraLix.ViewModels;
    using Result = CoreCli.Result;

    internal class Permission : ObservableObjectBase, IPermission
    {
        /// <summary>
        /// The m_ acccess role
        /// </summary>
        private readonly IAccessRole m_AcccessRole;
        /// <summary>
        /// The m_ is set
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsSet = new ValidatableValue<bool?>();
        /// <summary>
        /// Initializes a new instance of the <see cref="Permission" /> class.
        /// </summary>
        /// <param name="AccessPermission">The flag.</param>
        /// <param name="AcccessRole">The acccess role.</param>
        public Permission(TAccessPermissions AccessPermission, IAccessRole AcccessRole)
        {
            Argument.IsNotNull("AcccessRole", AcccessRole);
            m_AcccessRole = AcccessRole;
            this.AccessPermission = AccessPermission;
        }
        /// <summary>
        /// Gets the flag.
        /// </summary>
        /// <value>
        /// The flag.
        /// </value>
        public TAccessPermissions AccessPermission { get; private set; }
        /// <summary>
        /// Gets the is set.
        /// </summary>
        /// <value>
        /// The is set.
        /// </value>
        public IValidatableValue<bool?> IsSet
        {
            get { return m_IsSet; }
        }
        /// <summary>
        /// Sets the specified value.
        /// </summary>
        /// <param name="Value">if set to <c>true</c> [value].</param>
        public Result Set(bool? Value)
        {
            if (Value == null) return ResCode.ArgumentIsNull;
            return Value == true ? m_AcccessRole.SetPermission(AccessPermission) : m_AcccessRole.ResetPermission(AccessPermission);
        }
        /// <summary>
        /// Updates the specified values.
        /// </summary>
        /// <param name="AccessRole">The access role.</param>
        public void Update(IGkAccessRole AccessRole)
        {
            AccessRole.GetPermission(AccessPermission, m_IsSet);
        }
    }
}
