/*
 * Defines how department entries are read and configured. Each entry is keyed by an
 * Id<CDepartmentCfg>, while its department number is a separate Id<CDepartment> value that
 * SetNumber writes. Section errors come back as text, and the call's own outcome comes back
 * through Res.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCli;

namespace VelveTo.Configurator.Department
{
  public interface IGkDepartment : IGkConfiguratorItem
  {
    Id<CDepartmentCfg> GetId();
    void GetNumber( LibCoreCli.IUpdatableValue<Id<CDepartment>> Value );
    void GetName( LibCoreCli.IUpdatableValue<string> Value );
  }

  public interface IGkDepartmentConfigurator :
    IGkConfigurator<CDepartmentCfg>
  {
    List<string> GetDepartmentSectionErrors( out Result Res );
    Result SetName( Id<CDepartmentCfg> DepartmentId, string Name );
    Result SetNumber( Id<CDepartmentCfg> DepartmentId, Id<CDepartment> Number );
  }
}
