/*
 * Creates access-role configuration objects by handing the concrete impl.AccessRole type to the
 * generic ConfigurationItemFactory, with ids of type CAccessRole.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.AccessRole;
using ObraLixImpl.Models.Configuration.AccessRole.impl;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.AccessRole {
    /// <summary>
    /// Фабрика классов роли доступа
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AccessRoleFactory :
        ConfigurationItemFactory<IAccessRole, CAccessRole>, IAccessRoleFactory {
        #region Constructors

        public AccessRoleFactory()
            : base(typeof (impl.AccessRole)) {
        }

        #endregion
    }
}
