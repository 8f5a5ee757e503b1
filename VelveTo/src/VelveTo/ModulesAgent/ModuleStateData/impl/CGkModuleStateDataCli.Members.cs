using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Authorization;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.ModulesAgent.ModuleStateData;

namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
    // Members of CGkModuleStateDataCli over its native object.
    partial class CGkModuleStateDataCli
    {
        public virtual unsafe CoreCli.Result GetComputerNetInfo(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetComputerNetInfo(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetDBaseLastDbCorruptFailTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetDBaseLastDbCorruptFailTime(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetDBaseShiftDbFileCorrupt(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetDBaseShiftDbFileCorrupt(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetDBaseShiftDbRecreateFail(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetDBaseShiftDbRecreateFail(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetDBaseTotalDbFileCorrupt(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetDBaseTotalDbFileCorrupt(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetDBaseTotalDbRecreateFail(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetDBaseTotalDbRecreateFail(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetGisMtFailOnlineOperationCdnUrl(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetGisMtFailOnlineOperationCdnUrl(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtFailOnlineOperationResult(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetGisMtFailOnlineOperationResult(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtFailOnlineOperationTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetGisMtFailOnlineOperationTime(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetGisMtOfflineCheckResult(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetGisMtOfflineCheckResult(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtOfflineErrorMessage(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetGisMtOfflineErrorMessage(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtOfflineOperationResult(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetGisMtOfflineOperationResult(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtOfflineOperationTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetGisMtOfflineOperationTime(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe CoreCli.Result GetGisMtOnlineCheckResult(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetGisMtOnlineCheckResult(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtOnlineErrorMessage(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetGisMtOnlineErrorMessage(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetGisMtProcessorOfflineStatus(IUpdatableValue<TGkGisMtProcessorOfflineStatus?> Value)
        {
            return UpdateHelper.SetValue(Value, (TGkGisMtProcessorOfflineStatus?)Module1.ModulesStateListItemGetGisMtProcessorOfflineStatus(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetGisMtProcessorOnlineStatus(IUpdatableValue<TGkGisMtProcessorOnlineStatus?> Value)
        {
            return UpdateHelper.SetValue(Value, (TGkGisMtProcessorOnlineStatus?)Module1.ModulesStateListItemGetGisMtProcessorOnlineStatus(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsCanGisMtOfflineInit(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetIsCanGisMtOfflineInit(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetIsDBaseParamsValid(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsDBaseParamsValid(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSalesParamsValid(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSalesParamsValid(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsArchivingInProgress(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsArchivingInProgress(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsFileOpened(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsFileOpened(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsFinalized(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsFinalized(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsReady(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsReady(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsRestoringFromArchInProgress(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsRestoringFromArchInProgress(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsSettingsWasRestoredFromBackup(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsSettingsWasRestoredFromBackup(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusActive(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusActive(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusAppVerIncorrect(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusAppVerIncorrect(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusArchRestoring(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusArchRestoring(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusArchiving(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusArchiving(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusConfigured(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusConfigured(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusConnected(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusConnected(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusDeviceChecking(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusDeviceChecking(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusPaused(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusPaused(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsStatusStopped(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsStatusStopped(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetIsUiScreenStateValid(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.ModulesStateListItemGetIsUiScreenStateValid(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetMobilePayTransportLastError(uint Index, IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetMobilePayTransportLastError(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, Index)));
        }

        public virtual unsafe CoreCli.Result GetMobilePayTransportStatus(uint Index, IUpdatableValue<TGkMobilePayTransportStatus?> Value)
        {
            return UpdateHelper.SetValue(Value, (TGkMobilePayTransportStatus?)Module1.ModulesStateListItemGetMobilePayTransportStatus(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, Index));
        }

        public virtual unsafe CoreCli.Result GetMobilePayTransportUrl(uint Index, IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetMobilePayTransportUrl(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value, Index)));
        }

        public virtual unsafe uint GetMobilePayTransportsCount()
        {
            return Module1.ModulesStateListItemGetMobilePayTransportsCount(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value);
        }

        public virtual unsafe CoreCli.Result GetModuleAppFileVersion(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetModuleAppFileVersion(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetModuleAppProductVersion(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetModuleAppProductVersion(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetModuleComment(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetModuleComment(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetModuleType(IUpdatableValue<TModuleTypes?> Value)
        {
            return UpdateHelper.SetValue(Value, (TModuleTypes?)Module1.ModulesStateListItemGetModuleType(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }

        public virtual unsafe CoreCli.Result GetNetAddress(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ModulesStateListItemGetNetAddress(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetSettingsStatus(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ModulesStateListItemGetSettingsStatus(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value)));
        }

        public virtual unsafe CoreCli.Result GetUiScreenState(IUpdatableValue<UiScreens?> Value)
        {
            return UpdateHelper.SetValue(Value, (UiScreens?)Module1.ModulesStateListItemGetUiScreenState(m_GkModuleStateDataManager.GetNativeModulesList(), m_Id.Value));
        }
    }
}
