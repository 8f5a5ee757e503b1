/*
 * Supplies the concrete Department type to the generic configuration-item factory base, typed for
 * IDepartment items with CDepartmentCfg data; the class adds no creation logic of its own.
 */
using ObraLix.Models.Configuration.Department;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Configuration.Department.impl;

namespace ObraLixImpl.Models.Configuration.Department.factories
{
    public class DepartmentFactory : ConfigurationItemFactory<IDepartment, CDepartmentCfg>, IDepartmentFactory
    {
        // -------------------------------------------------------------------------------------------------------------

        public DepartmentFactory()
            : base(typeof(impl.Department))
        {
        }
    }
}
