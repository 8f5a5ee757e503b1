/*
 * Describes a service fueler workplace over CWorkPlace as a validatable configurator model with
 * two string settings, Comment and DeviceIdentificator, each changed through a Set method.
 */
namespace ObraLix.Models.Configuration.ServiceFuelerWp
{
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Configuration.Common;
	using CoreCli;

	public interface IServiceFuelerWp : IConfiguratorModel<CWorkPlace>, IValidatableConfiguratorModel
	{
		IValidatableValue<string> Comment { get; }
		IValidatableValue<string> DeviceIdentificator { get; }

		Result SetComment(string Comment);
		Result SetDeviceIdentificator(string DeviceIdentificator);
	}
}
