/*
 * Describes one module's state as an updatable model over CModule. Its values fall into groups:
 * module type and status flags, network and version info, settings state, UI screen state,
 * database health counters, sales params validity, mobile-pay transports, and GisMt online and
 * offline processor status. Most are nullable value types, so a caller must handle null apart from
 * false or zero.
 */
using System;
using System.Xml.Serialization;

using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCli;
using VelveTo.Authorization;
using VelveTo.ModulesAgent.ModuleStateData;
using System.Collections.ObjectModel;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;


namespace ObraLix.Models.ModulesAgent.ModuleStateData {
  public interface IModuleStateData : IUpdatableModel<CModule> {
    Value.IValue<TModuleTypes?> ModuleType { get; }
    /// <summary>
    /// The status flags are separate Boolean? values rather than one enum, and nothing in this
    /// interface keeps them mutually exclusive.
    /// </summary>
    Value.IValue<Boolean?> IsStatusConnected { get; }
    Value.IValue<Boolean?> IsStatusActive { get; }
    Value.IValue<Boolean?> IsStatusConfigured { get; }
    Value.IValue<Boolean?> IsStatusPaused { get; }
    Value.IValue<Boolean?> IsStatusDeviceChecking { get; }
    Value.IValue<Boolean?> IsStatusArchiving { get; }
    Value.IValue<Boolean?> IsStatusArchRestoring { get; }
    Value.IValue<Boolean?> IsStatusStopped { get; }
    Value.IValue<Boolean?> IsStatusAppVerIncorrect { get; }
    Value.IValue<String> NetAddress { get; }
    Value.IValue<String> ComputerNetInfo { get; }
    Value.IValue<String> ModuleAppFileVersion { get; }
    Value.IValue<String> ModuleAppProductVersion { get; }
    Value.IValue<String> ModuleComment { get; }
    Value.IValue<Boolean?> IsSettingsReady { get; }
    Value.IValue<Boolean?> IsSettingsFinalized { get; }
    Value.IValue<Boolean?> IsSettingsFileOpened { get; }
    Value.IValue<Boolean?> IsSettingsWasRestoredFromBackup { get; }
    Value.IValue<Boolean?> IsSettingsArchivingInProgress { get; }
    Value.IValue<Boolean?> IsSettingsRestoringFromArchInProgress { get; }
    Value.IValue<Result?> SettingsStatus { get; }
    /// <summary>
    /// UiScreenState has its own validity flag, just as the database and sales groups have
    /// IsDBaseParamsValid and IsSalesParamsValid.
    /// </summary>
    Value.IValue<Boolean?> IsUiScreenStateValid { get; }
    Value.IValue<UiScreens?> UiScreenState { get; }
    Value.IValue<Boolean?> IsDBaseParamsValid { get; }
    /// <summary>
    /// Database counters come in Total and Shift pairs for file corruption and for recreation
    /// failures, with the time of the last corruption failure between the pairs.
    /// </summary>
    Value.IValue<UInt32?> DBaseTotalDbFileCorrupt { get; }
    Value.IValue<UInt32?> DBaseShiftDbFileCorrupt { get; }
    Value.IValue<DateTime?> DBaseLastDbCorruptFailTime { get; }
    Value.IValue<UInt32?> DBaseTotalDbRecreateFail { get; }
    Value.IValue<UInt32?> DBaseShiftDbRecreateFail { get; }
    Value.IValue<Boolean?> IsSalesParamsValid { get; }
    /// <summary>
    /// Unlike every other member, the mobile-pay transport states are an ObservableCollection, so
    /// callers observe added and removed entries rather than one changing value.
    /// </summary>
    ObservableCollection<IMobilePayTransportStateData> MobilePayTransportStates { get; }
    /// <summary>
    /// The online GisMt group gives processor status and the last failed online operation's time,
    /// CDN URL, result, check result and error message.
    /// </summary>
    Value.IValue<TGkGisMtProcessorOnlineStatus?> GisMtProcessorOnlineStatus { get; }
    Value.IValue<DateTime?> GisMtFailOnlineOperationTime { get; }
    Value.IValue<String> GisMtFailOnlineOperationCdnUrl { get; }
    Value.IValue<Result?> GisMtFailOnlineOperationResult { get; }
    Value.IValue<Result?> GisMtOnlineCheckResult { get; }
    Value.IValue<String> GisMtOnlineErrorMessage { get; }
    /// <summary>
    /// The offline group mirrors the online one without a URL, and adds IsCanGisMtOfflineInit, a
    /// nullable Result rather than a Boolean flag.
    /// </summary>
    Value.IValue<TGkGisMtProcessorOfflineStatus?> GisMtProcessorOfflineStatus { get; }
    Value.IValue<DateTime?> GisMtOfflineOperationTime { get; }
    Value.IValue<Result?> GisMtOfflineOperationResult { get; }
    Value.IValue<Result?> GisMtOfflineCheckResult { get; }
    Value.IValue<String> GisMtOfflineErrorMessage { get; }
    Value.IValue<Result?> IsCanGisMtOfflineInit { get; }
  }
}
