/*
 * Writes a workplace's comment and device identifier by Id. Errors for the whole section come back
 * as strings, with the call's outcome in the out Result.
 */
namespace VelveTo.Configurator.ServiceFuelerWp;

using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

public interface IGkServiceFuelerWpConfigurator : IGkConfigurator<CWorkPlace>
{
    List<string> GetServiceFuelerWpSectionErrors (out Result Res);
    Result SetComment(Id<CWorkPlace> Id, string Value);
    Result SetDeviceIdentificator(Id<CWorkPlace> Id, string Value);
}
