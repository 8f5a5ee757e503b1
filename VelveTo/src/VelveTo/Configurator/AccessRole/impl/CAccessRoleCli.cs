/*
 * Access role item built on the shared configurator base that holds the role's identifier, its
 * permitted workplace ids, an owning configurator and a native configurator pointer.
 */
using System.Collections.Generic;

using CoreCs;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs;
using LibCoreCli;

using VelveTo.Configurator.impl;

//
// Access Role methods
//
namespace VelveTo.Configurator.AccessRole.impl
{
	internal partial class CAccessRoleCli :
		ConfiguratorItemBase5,
		IGkAccessRole
	{
        private IList<Id<CWorkPlace>> m_PermittedWorkPlaces = new List<Id<CWorkPlace>>();
		private Id<CAccessRole> m_Id;
        private CAgentConfiguratorCli m_Configurator = null;
        unsafe private Selsavio.Cfg.Configurator.Validated.IAccessRoleConfigurator* m_NativeConfigurator = null;
        private IList<Result> m_Errors = new List<Result>();

        /// <summary>
        /// Replaces the stored identifier without any check, so m_Id keeps its default until this
        /// is called.
        /// </summary>
        public void SetId(Id<CAccessRole> Id)
        {
            m_Id = Id;
        }
	}
}
