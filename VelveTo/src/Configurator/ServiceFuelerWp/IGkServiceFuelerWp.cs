/*
 * Reads a service fueler workplace: its Id directly, its comment and device identifier through
 * updatable values, and a list of errors.
 */
namespace VelveTo.Configurator.ServiceFuelerWp;

using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

public interface IGkServiceFuelerWp : IGkConfiguratorItem
{
    Id<CWorkPlace> GetId();
    void GetComment (IUpdatableValue<string> Value);
    void GetDeviceIdentificator (IUpdatableValue<string> Value);
    IList<Result> GetErrors();
}
