/*
 * Describes a module as a validatable configurator model tied to a computer id. It has a log
 * level, a module type, a user comment and two status flags.
 */
namespace ObraLix.Models.Configuration.Module {
	using CoreCs.BaseTypes;
	using CoreCli;
	using CoreCs.Values.common.Value;

	using VelveTo.Configurator;
	using VelveTo.Common.Enums;

	using ObraLix.Models.Configuration.Common;

	using Catel.Collections;
	using TModuleTypes = VelveTo.Configurator.TModuleTypes;

	public interface IModule : IConfiguratorModel<CModule>, IValidatableConfiguratorModel {
		IValidatableValue<Id<CComputer>> ComputerId { get; }
		IValidatableValue<TLogLevels?> LogLevel { get; }
		/// <summary>
		/// The alias pins TModuleTypes to the VelveTo.Configurator type, even though
		/// VelveTo.Common.Enums is also imported.
		/// </summary>
		IValidatableValue<TModuleTypes?> ModuleType { get; }
		IValidatableValue<string> UserComment { get; }
		/// <summary>
		/// IsConnected has no setter here, unlike IsConfigured.
		/// </summary>
		IValidatableValue<bool?> IsConfigured { get; }
		IValidatableValue<bool?> IsConnected { get; }

		/// <summary>
		/// Catel's FastObservableCollection holds the values offered for ModuleType and LogLevel.
		/// </summary>
		FastObservableCollection<TModuleTypes?> AvailableTypes { get; }
		FastObservableCollection<TLogLevels?> AvailableLogLevels { get; }

		Result SetComputerId(Id<CComputer> Computer);
		Result SetModuleType(TModuleTypes? ModuleType);
		Result SetUserComment(string UserComment);
		Result SetIsConfigured(bool? IsConfigured);
		Result SetLogLevel(TLogLevels? LogLevel);
	}
}
