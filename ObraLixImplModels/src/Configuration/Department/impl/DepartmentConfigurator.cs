/*
 * Department configurator that only wires the department-specific configurator, the department
 * factory, the dispatcher service and the log into the generic Configurator base, for IDepartment
 * items keyed by CDepartmentCfg.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator.Department;
using ObraLix.Models.Configuration.Department;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Department.impl
{
    internal class DepartmentConfigurator : Configurator<IDepartment, CDepartmentCfg>, IDepartmentConfigurator
    {
        // -------------------------------------------------------------------------------------------------------------

        #region Constructions

        public DepartmentConfigurator(IGkDepartmentConfigurator GkDepartmentConfigurator,
            IDepartmentFactory DepartmentFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkDepartmentConfigurator, DepartmentFactory, DispatcherService, Log)
        {
        }
        #endregion
    }
}
