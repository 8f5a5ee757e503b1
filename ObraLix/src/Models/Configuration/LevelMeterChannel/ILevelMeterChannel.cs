/*
 * Describes a level meter channel as a configurator model that can be validated and searched for.
 * Its connection settings are serial-port values plus a string NetworkAddress. Each editable value
 * has a Set method that returns a Result. ChannelType is a plain IValue with no setter here. The
 * three observable collections hold candidates of the same types that ModuleId, Protocol and
 * ComPortBaudRate take.
 */
namespace ObraLix.Models.Configuration.LevelMeterChannel {
	using System.Collections.ObjectModel;

	using CoreCs.BaseTypes;
	using CoreCli.Log;
	using CoreCs.Values.common.Value;
	using VelveTo.Common.Enums;
	using VelveTo.Configurator;
	using CoreCli;
	
	using ObraLix.Models.Configuration.Common;

	
	public interface ILevelMeterChannel : IConfiguratorModel<CLevelMeterChannel>, IFindable, IValidatableConfiguratorModel {
		IValidatableValue<TLevelMeterProtocols?> Protocol { get; }
		IValue<TChannelType?> ChannelType { get; }
		IValidatableValue<uint?> ComPortNumber { get; }
		IValidatableValue<uint?> ComPortBaudRate { get; }
		IValidatableValue<bool?> ComPortIsOnFailReopen { get; }
		/// <summary>
		/// IsExtendedComPortParams is its own flag beside parity, stop bits and data bits. Each of
		/// the four has a separate Set method, so this interface places no constraint between them.
		/// </summary>
		IValidatableValue<bool?> IsExtendedComPortParams { get; }
		IValidatableValue<TComPortParity?> ComPortParity { get; }
		IValidatableValue<TComPortStopBits?> ComPortStopBits { get; }
		IValidatableValue<TComPortDataBits?> ComPortDataBits { get; }
		IValidatableValue<string> NetworkAddress { get; }
		IValidatableValue<string> UserComment { get; }
		IValidatableValue<bool?> ReceiveDataFromPumps { get; }
		IValidatableValue<Id<CModule>> ModuleId { get; }

		ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }
		ObservableCollection<TLevelMeterProtocols?> AppropriateProtocols { get; }
		ObservableCollection<uint?> AllowedBaudRates { get; }

		Result SetModuleId(Id<CModule> ModuleId);
		Result SetProtocol(TLevelMeterProtocols? Protocol);
		Result SetComPortNumber(uint? ComPortNumber);
		Result SetComPortBaudRate(uint? ComPortBaudRate);
		Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen);
		Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams);
		Result SetComPortParity(TComPortParity? ComPortParity);
		Result SetComPortStopBits(TComPortStopBits? ComPortStopBits);
		Result SetComPortDataBits(TComPortDataBits? ComPortDataBits);
		Result SetNetworkAddress(string NetworkAddress);
		Result SetUserComment(string UserComment);
		Result SetReceiveDataFromPumps(bool? ReceiveDataFromPumps);
	}
}
