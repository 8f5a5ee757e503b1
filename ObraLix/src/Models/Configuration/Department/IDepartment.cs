/*
 * A department entry with a typed number and a name, both validatable values changed through
 * Result-returning setters, alongside the shared configurator-model lifecycle flags.
 */
#region Using Directives

using ObraLix.Models.Configuration.Common;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.Models.Configuration.Department
{
    public interface IDepartment : IConfiguratorModel<CDepartmentCfg>, IValidatableConfiguratorModel
    {
        IValidatableValue<Id<CDepartment>> Number { get; }
        IValidatableValue<string> Name { get; }
        Result SetName(string Name);
        Result SetNumber(Id<CDepartment> Number);
    }
}
