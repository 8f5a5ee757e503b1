/*
 * Describes a level meter as a configurator model that can be validated, numbered and checked. Its
 * editable settings are validatable values, and each is changed through a matching Set method that
 * returns a Result. Protocol and Params have no setter here. The two observable collections hold
 * candidate ids of the same types that TankId and LevelMeterChannelId take.
 */
namespace ObraLix.Models.Configuration.LevelMeter {
	using System.Collections.ObjectModel;

	using CoreCli;
	using CoreCli.Log;

	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;

	using VelveTo.Configurator;

	using ObraLix.Models.Configuration.Common;
	using ObraLix.Models.Configuration.LevelMeter.Params;
	using ObraLix.Models.Configuration.Module;

	public interface ILevelMeter : IConfiguratorModel<CLevelMeter>, IValidatableConfiguratorModel, INumable<CLevelMeter>, ICheckable {
		IValidatableValue<uint?> Address { get; }
		IValidatableValue<bool?> IsLocked { get; }
		IValidatableValue<bool?> UseVolume { get; }
		IValidatableValue<Id<CFuelTank>> TankId { get; }
		IValidatableValue<Id<CLevelMeterChannel>> LevelMeterChannelId { get; }
		IValidatableValue<TLevelMeterProtocols?> Protocol { get; }
		ObservableCollection<Id<CLevelMeterChannel>> AppropriateLmChannelIds { get; }
		ObservableCollection<Id<CFuelTank>> AppropriateFuelTankIds { get; }
		/// <summary>
		/// Params is typed by the IParams interface, so protocol-specific settings such as those in
		/// IWayneFusionParams sit behind it.
		/// </summary>
		IValue<IParams> Params { get; }

		Result SetAddress(uint? Address);
		Result SetIsLocked(bool? IsLocked);
		Result SetUseVolume(bool? UseVolume);
		Result SetTankId(Id<CFuelTank> TankId);
		Result SetLevelMeterChannelId(Id<CLevelMeterChannel> LevelMeterChannelId);
	}
}
