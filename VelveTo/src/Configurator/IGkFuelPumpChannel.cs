/*
 * Describes a communication channel that pumps are attached to. IGkFuelPumpChannel reads its
 * module, protocol, channel type, serial port and network settings, plus the progress of a device
 * search, through updatable holders. IGkFuelPumpChannelConfigurator writes those settings by
 * channel Id and starts or stops the search, with each call reporting a Result.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;

namespace VelveTo.Configurator {
  /// <summary>
  /// Adds the find state, so the search-progress getters below sit next to the item's edit flags.
  /// </summary>
  public interface IGkFuelPumpChannel : IGkConfiguratorItem, IGkFindable {
    Id<CPumpChannel> GetId();
    void GetModuleId(IUpdatableValue<Id<CModule>> Value);
    void GetProtocol(IUpdatableValue<TPumpProtocols?> Value);
    void GetChannelType(IUpdatableValue<TChannelType?> Value);
    void GetComPortNumber(IUpdatableValue<uint?> Value);
    void GetComPortBaudRate(IUpdatableValue<uint?> Value);
    void GetComPortIsEcho(IUpdatableValue<bool?> Value);
    void GetComPortIsNeedSetupTopazCmd(IUpdatableValue<bool?> Value);
    void GetComPortIsOnFailReopen(IUpdatableValue<bool?> Value);
    /// <summary>
    /// Switch listed next to the parity, stop-bit and data-bit getters that follow it.
    /// </summary>
    void GetIsExtendedComPortParams(IUpdatableValue<bool?> Value);
    void GetComPortParity(IUpdatableValue<TComPortParity?> Value);
    void GetComPortStopBits(IUpdatableValue<TComPortStopBits?> Value);
    void GetComPortDataBits(IUpdatableValue<TComPortDataBits?> Value);
    void GetNetworkAddress(IUpdatableValue<string> Value);
    void GetUserComment(IUpdatableValue<string> Value);
    /// <summary>
    /// These three getters return candidate modules, protocols and baud rates directly as lists,
    /// not through holders.
    /// </summary>
    IList<Id<CModule>> GetAppropriateModuleIds();
    IList<TPumpProtocols> GetAppropriateProtocols();
    IList<uint> GetAllowedBaudRates();
    /// <summary>
    /// Search progress comes as current and total pairs for port, baud rate and address, plus a
    /// count of pumps found.
    /// </summary>
    void GetCheckCurrentPort(IUpdatableValue<uint?> Value);
    void GetCheckTotalPorts(IUpdatableValue<uint?> Value);
    void GetCheckCurrentBaudRate(IUpdatableValue<uint?> Value);
    void GetCheckTotalBaudRates(IUpdatableValue<uint?> Value);
    void GetCheckCurrentAddress(IUpdatableValue<uint?> Value);
    void GetCheckTotalAddresses(IUpdatableValue<uint?> Value);
    void GetCheckPumpsFound(IUpdatableValue<uint?> Value);
    /// <summary>
    /// Separate from the position counters above, these report the current port, baud rate and
    /// address values themselves.
    /// </summary>
    void GetCheckCurrentPortValue(IUpdatableValue<uint?> Value);
    void GetCheckCurrentBaudRateValue(IUpdatableValue<uint?> Value);
    void GetCheckCurrentAddressValue(IUpdatableValue<uint?> Value);
    /// <summary>
    /// The advanced search has its own flag and address count, and its per-item results come back
    /// as plain uint lists.
    /// </summary>
    void GetCheckIsAdvanced(IUpdatableValue<bool?> Value);
    void GetCheckAdvancedAddressCount(IUpdatableValue<uint?> Value);
    IList<uint> GetCheckAdvancedCurrentAddress();
    IList<uint> GetCheckAdvancedPumpsFound();
    IList<uint> GetCheckAdvancedComPortNumbers();
    IList<Result> GetErrors();
  }
    
  /// <summary>
  /// Every setter takes the channel Id and returns a Result. FindDevice and StopFindingDevice start
  /// and stop the device search for that channel.
  /// </summary>
  public interface IGkFuelPumpChannelConfigurator : IGkConfigurator<CPumpChannel> {
    Result SetChannelProtocol(Id<CPumpChannel> Id, TPumpProtocols Protocol);
    Result SetModuleId(Id<CPumpChannel> Id, Id<CModule> ModuleId);
    Result SetChannelComPortNumber(Id<CPumpChannel> Id, uint Port);
    Result SetChannelComPortBaudRate(Id<CPumpChannel> Id, uint BaudRate);
    Result SetChannelComPortEcho(Id<CPumpChannel> Id, bool Echo);
    Result SetChannelComPortSetupTOPAZ(Id<CPumpChannel> Id, bool ComPortSetupTOPAZ);
    Result SetChannelComPortIsOnFailReopen(Id<CPumpChannel> Id, bool ComPortIsOnFailReopen);
    Result SetChannelIsExtendedComPortParams(Id<CPumpChannel> Id, bool IsExtendedComPortParams);
    Result SetChannelComPortParity(Id<CPumpChannel> Id, TComPortParity ComPortParity);
    Result SetChannelComPortStopBits(Id<CPumpChannel> Id, TComPortStopBits ComPortStopBits);
    Result SetChannelComPortDataBits(Id<CPumpChannel> Id, TComPortDataBits ComPortDataBits);
    Result SetChannelNetworkAddress(Id<CPumpChannel> Id, string NetworkAddress);
    Result SetChannelUserComment(Id<CPumpChannel> Id, string UserComment);
    Result FindDevice(Id<CPumpChannel> Id);
    Result StopFindingDevice(Id<CPumpChannel> Id);
  }
}
