/*
 * Describes a configured computer by network address, host IP, host name, comment and configured
 * and connected flags; within this interface only the comment, network address and configured flag
 * have setters.
 */
using ObraLix.Models.Configuration.Common;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Computer
{
	public interface IComputer : IConfiguratorModel<CComputer>, IValidatableConfiguratorModel
    {
        IValidatableValue<string> NetworkAddress { get; }
        IValidatableValue<string> HostIp { get; }
        IValidatableValue<string> HostName { get; }
        IValidatableValue<string> Comment { get; }
        IValidatableValue<bool?> IsConfigured { get; }
        IValue<bool?> IsConnected { get; }
        Result SetComment(string Comment);
		Result SetNetworkAddress(string NetworkName);
        Result SetIsConfigured(bool? IsConfigured);
    }
}
