/*
 * Mirrors the state variables of one module, taken from a module state manager, as read-only
 * observable values plus a list of mobile pay transport states. The constructor checks its
 * arguments, creates the transport list and runs a first update. UpdateImpl looks up the module by
 * Id and passes each value holder to the module's matching getter. Three validity flags gate
 * groups of reads: UI screen, database counters, and sales data, which covers the transport list
 * and the GisMt processor values. A gated group whose flag is false or null keeps its previous
 * contents, except for the sales group's list and offline-init result.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using VelveTo.Common.Enums;
using VelveTo.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.ModulesAgent.ModuleStateData.impl
{
   /// <summary>   Значения переменных модуля TGkModuleStateData. </summary>
   internal class ModuleStateData : UpdatableModel<CModule, IGkModuleStateDataManager>, IModuleStateData
   {
      private readonly IGkModuleStateDataManager m_GkModuleStateDataManager;
      private ILog m_Log;

      /// <summary>
      /// Every holder field is readonly and the same object is passed to its getter on each update,
      /// so a caller holding an IValue from a property keeps observing later updates without
      /// re-reading the property.
      /// </summary>
      private readonly ValidatableValue<TModuleTypes?> m_ModuleType = new ValidatableValue<TModuleTypes?>();

      /// <summary>
      /// Status flags, read on every update regardless of any validity flag.
      /// </summary>
      private readonly ValidatableValue<bool?> m_IsStatusConnected   = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusActive      = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusConfigured  = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusPaused      = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusDeviceChecking = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusArchiving   = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusArchRestoring = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusStopped       = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsStatusAppVerIncorrect = new ValidatableValue<bool?>();

      private readonly ValidatableValue<String> m_NetAddress   = new ValidatableValue<String>();

      private readonly ValidatableValue<String> m_ComputerNetInfo = new ValidatableValue<String>();

      private readonly ValidatableValue<String> m_ModuleAppFileVersion = new ValidatableValue<String>();
      private readonly ValidatableValue<String> m_ModuleAppProductVersion = new ValidatableValue<String>();
      private readonly ValidatableValue<String> m_ModuleComment = new ValidatableValue<String>();

      /// <summary>
      /// Settings flags and SettingsStatus, also read on every update with no gate.
      /// </summary>
      private readonly ValidatableValue<bool?> m_IsSettingsReady = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsSettingsFinalized = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsSettingsFileOpened = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsSettingsWasRestoredFromBackup = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsSettingsArchivingInProgress = new ValidatableValue<bool?>();
      private readonly ValidatableValue<bool?> m_IsSettingsRestoringFromArchInProgress = new ValidatableValue<bool?>();
      private readonly ValidatableValue<Result?> m_SettingsStatus = new ValidatableValue<Result?>();

      /// <summary>
      /// Gate for UiScreenState: the screen state is refreshed only when this reads true.
      /// </summary>
      private readonly ValidatableValue<bool?> m_IsUiScreenStateValid = new ValidatableValue<bool?>();

      /// <summary>
      /// Stays at its previous contents on any update where IsUiScreenStateValid is false or null.
      /// </summary>
      private readonly ValidatableValue<UiScreens?> m_UiScreenState = new ValidatableValue<UiScreens?>();

      /// <summary>
      /// Gate for the database counters and the corrupt-fail time below.
      /// </summary>
      private readonly ValidatableValue<bool?> m_IsDBaseParamsValid = new ValidatableValue<bool?>();

      /// <summary>
      /// Read only while IsDBaseParamsValid is true; otherwise they keep whatever the last valid
      /// read put in them.
      /// </summary>
      private readonly ValidatableValue<uint?> m_DBaseTotalDbFileCorrupt = new ValidatableValue<uint?>();
      private readonly ValidatableValue<uint?>  m_DBaseShiftDbFileCorrupt = new ValidatableValue<uint?>();
      private readonly ValidatableValue<DateTime?> m_DBaseLastDbCorruptFailTime = new ValidatableValue<DateTime?>();

      private readonly ValidatableValue<uint?> m_DBaseTotalDbRecreateFail = new ValidatableValue<uint?>();
      private readonly ValidatableValue<uint?>  m_DBaseShiftDbRecreateFail = new ValidatableValue<uint?>();

      /// <summary>
      /// Gate for the mobile pay transport list and all GisMt values below.
      /// </summary>
      private readonly ValidatableValue<bool?> m_IsSalesParamsValid = new ValidatableValue<bool?>();

      /// <summary>
      /// Online GisMt processor state, refreshed only when IsSalesParamsValid is true.
      /// </summary>
      private readonly ValidatableValue<TGkGisMtProcessorOnlineStatus?> m_GisMtProcessorOnlineStatus = new ValidatableValue<TGkGisMtProcessorOnlineStatus?>();
      private readonly ValidatableValue<DateTime?> m_GisMtFailOnlineOperationTime = new ValidatableValue<DateTime?>();
      private readonly ValidatableValue<String> m_GisMtFailOnlineOperationCdnUrl = new ValidatableValue<String>();
      private readonly ValidatableValue<Result?> m_GisMtFailOnlineOperationResult = new ValidatableValue<Result?>();
      private readonly ValidatableValue<Result?> m_GisMtOnlineCheckResult = new ValidatableValue<Result?>();
      private readonly ValidatableValue<String> m_GisMtOnlineErrorMessage = new ValidatableValue<String>();

      /// <summary>
      /// Offline GisMt processor state, under the same sales gate as the online group.
      /// </summary>
      private readonly ValidatableValue<TGkGisMtProcessorOfflineStatus?> m_GisMtProcessorOfflineStatus = new ValidatableValue<TGkGisMtProcessorOfflineStatus?>();
      private readonly ValidatableValue<DateTime?> m_GisMtOfflineOperationTime = new ValidatableValue<DateTime?>();
      private readonly ValidatableValue<Result?> m_GisMtOfflineOperationResult = new ValidatableValue<Result?>();
      private readonly ValidatableValue<Result?> m_GisMtOfflineCheckResult = new ValidatableValue<Result?>();
      private readonly ValidatableValue<String> m_GisMtOfflineErrorMessage = new ValidatableValue<String>();

      /// <summary>
      /// Holds either the value read from the module or, when sales parameters are not valid, a
      /// fixed error result set at the end of UpdateImpl.
      /// </summary>
      private readonly ValidatableValue<Result?> m_IsCanGisMtOfflineInit = new ValidatableValue<Result?>();

      /// <summary>   Новый экземпляр. </summary>
      /// <param name="Id">              Id модуля. </param>
      /// <param name="GkModuleStateDataManager">   Источник сигналов модуля. </param>
      /// <param name="Log">             Журнал. </param>
      public ModuleStateData(Id<CModule> Id, IGkModuleStateDataManager GkModuleStateDataManager, ILog Log)
         : base(Id, GkModuleStateDataManager)
      {
         // The base constructor has already run with the manager by this point, so these checks
         // happen after the base class received it.
         Argument.IsNotNull("GkModuleStateDataManager", GkModuleStateDataManager);
         Argument.IsNotNull("Log", Log);

         m_GkModuleStateDataManager = GkModuleStateDataManager;
         m_Log = Log;

         // Created before the first Update() because UpdateImpl clears and refills it. The setter
         // is private and this is the only assignment in the class, so observers can bind to this
         // one instance for the object's lifetime.
         MobilePayTransportStates = new ObservableCollection<IMobilePayTransportStateData>();

         // Runs the inherited update once, so the values are filled when construction returns.
         Update();
      }

      public IValue<TModuleTypes?> ModuleType { get { return m_ModuleType; } }


      public IValue<bool?> IsStatusConnected { get { return m_IsStatusConnected; } }

      public IValue<bool?> IsStatusActive { get { return m_IsStatusActive; } }

      public IValue<bool?> IsStatusConfigured { get { return m_IsStatusConfigured; } }

      public IValue<bool?> IsStatusPaused { get { return m_IsStatusPaused; } }

      public IValue<bool?> IsStatusDeviceChecking { get { return m_IsStatusDeviceChecking; } }

      public IValue<bool?> IsStatusArchiving { get { return m_IsStatusArchiving; } }

      public IValue<bool?> IsStatusArchRestoring { get { return m_IsStatusArchRestoring; } }

      public IValue<bool?> IsStatusStopped { get { return m_IsStatusStopped; } }

      public IValue<bool?> IsStatusAppVerIncorrect { get { return m_IsStatusAppVerIncorrect; } }

      public IValue<String> NetAddress { get { return m_NetAddress; } }
      
      public IValue<String> ComputerNetInfo { get { return m_ComputerNetInfo; } }

      public IValue<String> ModuleAppFileVersion { get { return m_ModuleAppFileVersion; } }
      public IValue<String> ModuleAppProductVersion { get { return m_ModuleAppProductVersion; } }
      public IValue<String> ModuleComment { get { return m_ModuleComment; } }

      public IValue<bool?> IsSettingsReady { get { return m_IsSettingsReady; } }
      public IValue<bool?> IsSettingsFinalized { get { return m_IsSettingsFinalized; } }
      public IValue<bool?> IsSettingsFileOpened { get { return m_IsSettingsFileOpened; } }
      public IValue<bool?> IsSettingsWasRestoredFromBackup { get { return m_IsSettingsWasRestoredFromBackup; } }
      public IValue<bool?> IsSettingsArchivingInProgress { get { return m_IsSettingsArchivingInProgress; } }
      public IValue<bool?> IsSettingsRestoringFromArchInProgress { get { return m_IsSettingsRestoringFromArchInProgress; } }
      public IValue<Result?> SettingsStatus { get { return m_SettingsStatus; } }


      public IValue<bool?> IsUiScreenStateValid { get { return m_IsUiScreenStateValid; } }

      public IValue<UiScreens?> UiScreenState { get { return m_UiScreenState; } }

      public IValue<bool?> IsDBaseParamsValid { get { return m_IsDBaseParamsValid; } }

      public IValue<uint?> DBaseTotalDbFileCorrupt { get { return m_DBaseTotalDbFileCorrupt; } }
      public IValue<uint?> DBaseShiftDbFileCorrupt { get { return m_DBaseShiftDbFileCorrupt; } }
      public IValue<DateTime?> DBaseLastDbCorruptFailTime { get { return m_DBaseLastDbCorruptFailTime; } }

      public IValue<uint?> DBaseTotalDbRecreateFail { get { return m_DBaseTotalDbRecreateFail; } }
      public IValue<uint?> DBaseShiftDbRecreateFail { get { return m_DBaseShiftDbRecreateFail; } }

      public IValue<bool?> IsSalesParamsValid { get { return m_IsSalesParamsValid; } }

      /// <summary>
      /// Emptied on every update; refilled with new items only when sales parameters are valid.
      /// </summary>
      public ObservableCollection<IMobilePayTransportStateData> MobilePayTransportStates { get; private set; }

      public IValue<TGkGisMtProcessorOnlineStatus?> GisMtProcessorOnlineStatus { get { return m_GisMtProcessorOnlineStatus; } }
      public IValue<DateTime?> GisMtFailOnlineOperationTime { get { return m_GisMtFailOnlineOperationTime; } }
      public IValue<String> GisMtFailOnlineOperationCdnUrl { get { return m_GisMtFailOnlineOperationCdnUrl; } }
      public IValue<Result?> GisMtFailOnlineOperationResult { get { return m_GisMtFailOnlineOperationResult; } }
      public IValue<Result?> GisMtOnlineCheckResult { get { return m_GisMtOnlineCheckResult; } }
      public IValue<String> GisMtOnlineErrorMessage { get { return m_GisMtOnlineErrorMessage; } }

      public IValue<TGkGisMtProcessorOfflineStatus?> GisMtProcessorOfflineStatus { get { return m_GisMtProcessorOfflineStatus; } }
      public IValue<DateTime?> GisMtOfflineOperationTime { get { return m_GisMtOfflineOperationTime; } }
      public IValue<Result?> GisMtOfflineOperationResult { get { return m_GisMtOfflineOperationResult; } }
      public IValue<Result?> GisMtOfflineCheckResult { get { return m_GisMtOfflineCheckResult; } }
      public IValue<String> GisMtOfflineErrorMessage { get { return m_GisMtOfflineErrorMessage; } }

      public IValue<Result?> IsCanGisMtOfflineInit { get { return m_IsCanGisMtOfflineInit; } }

      /// <summary>   Заполнить значения из источника. </summary>
      protected override void UpdateImpl(IGkModuleStateDataManager GkModuleStateDataManager)
      {
         // Every read below goes to this one module object, looked up by the Id given at
         // construction.
         IGkModuleStateData gkModuleStateData = GkModuleStateDataManager.GetGkModule(Id);
          
         gkModuleStateData.GetModuleType(m_ModuleType);

         // Unconditional reads: status flags, network info, versions, comment and settings state.
         gkModuleStateData.GetIsStatusConnected(m_IsStatusConnected);
         gkModuleStateData.GetIsStatusActive(m_IsStatusActive);
         gkModuleStateData.GetIsStatusConfigured(m_IsStatusConfigured);
         gkModuleStateData.GetIsStatusPaused(m_IsStatusPaused);
         gkModuleStateData.GetIsStatusDeviceChecking(m_IsStatusDeviceChecking);
         gkModuleStateData.GetIsStatusArchiving(m_IsStatusArchiving);
         gkModuleStateData.GetIsStatusArchRestoring(m_IsStatusArchRestoring);
         gkModuleStateData.GetIsStatusStopped(m_IsStatusStopped);
         gkModuleStateData.GetIsStatusAppVerIncorrect(m_IsStatusAppVerIncorrect);

         gkModuleStateData.GetNetAddress(m_NetAddress);

         gkModuleStateData.GetComputerNetInfo(m_ComputerNetInfo);

         gkModuleStateData.GetModuleAppFileVersion(m_ModuleAppFileVersion);
         gkModuleStateData.GetModuleAppProductVersion(m_ModuleAppProductVersion);
         gkModuleStateData.GetModuleComment(m_ModuleComment);

         gkModuleStateData.GetIsSettingsReady(m_IsSettingsReady);
         gkModuleStateData.GetIsSettingsFinalized(m_IsSettingsFinalized);
         gkModuleStateData.GetIsSettingsFileOpened(m_IsSettingsFileOpened);
         gkModuleStateData.GetIsSettingsWasRestoredFromBackup(m_IsSettingsWasRestoredFromBackup);
         gkModuleStateData.GetIsSettingsArchivingInProgress(m_IsSettingsArchivingInProgress);
         gkModuleStateData.GetIsSettingsRestoringFromArchInProgress(m_IsSettingsRestoringFromArchInProgress);
         gkModuleStateData.GetSettingsStatus(m_SettingsStatus);

         // The flag is read before the check below so the check uses this update's value, not the
         // previous one.
         gkModuleStateData.GetIsUiScreenStateValid(m_IsUiScreenStateValid);
         // Comparing a bool? with true treats both false and null as not valid, so an unknown flag
         // skips the screen-state read.
         if (IsUiScreenStateValid.Value == true)
         {
            gkModuleStateData.GetUiScreenState(m_UiScreenState);
         }

         gkModuleStateData.GetIsDBaseParamsValid(m_IsDBaseParamsValid);
         if (IsDBaseParamsValid.Value == true)
         {
            // Skipped entirely when the flag is false or null, leaving the previous counters and
            // fail time in place.
            gkModuleStateData.GetDBaseTotalDbFileCorrupt(m_DBaseTotalDbFileCorrupt);
            gkModuleStateData.GetDBaseShiftDbFileCorrupt(m_DBaseShiftDbFileCorrupt);
            gkModuleStateData.GetDBaseLastDbCorruptFailTime(m_DBaseLastDbCorruptFailTime);

            gkModuleStateData.GetDBaseTotalDbRecreateFail(m_DBaseTotalDbRecreateFail);
            gkModuleStateData.GetDBaseShiftDbRecreateFail(m_DBaseShiftDbRecreateFail);
         }

         // Read first so the branch below decides on the fresh value.
         gkModuleStateData.GetIsSalesParamsValid(m_IsSalesParamsValid);
         if (IsSalesParamsValid.Value == true)
         {
            // Items are never reused. The list is cleared and a new MobilePayTransportStateData is
            // made for each index, so an observer of the ObservableCollection sees a reset
            // followed by one add per transport.
            MobilePayTransportStates.Clear();
            // Example: a count of 3 yields items for indexes 0, 1 and 2 in that order. A count of
            // 0 leaves the list empty.
            uint lCount = gkModuleStateData.GetMobilePayTransportsCount();
            for (uint index = 0; index < lCount; index++)
            {
               MobilePayTransportStateData lItem = new MobilePayTransportStateData();
               // The item is filled before it is added, so an observer handling the add already
               // sees its URL, status and last error.
               lItem.Update(gkModuleStateData, index);
               MobilePayTransportStates.Add(lItem);
            }

            // The GisMt online and offline values are refreshed only inside this branch.
            gkModuleStateData.GetGisMtProcessorOnlineStatus(m_GisMtProcessorOnlineStatus);
            gkModuleStateData.GetGisMtFailOnlineOperationTime(m_GisMtFailOnlineOperationTime);
            gkModuleStateData.GetGisMtFailOnlineOperationCdnUrl(m_GisMtFailOnlineOperationCdnUrl);
            gkModuleStateData.GetGisMtFailOnlineOperationResult(m_GisMtFailOnlineOperationResult);
            gkModuleStateData.GetGisMtOnlineCheckResult(m_GisMtOnlineCheckResult);
            gkModuleStateData.GetGisMtOnlineErrorMessage(m_GisMtOnlineErrorMessage);

            gkModuleStateData.GetGisMtProcessorOfflineStatus(m_GisMtProcessorOfflineStatus);
            gkModuleStateData.GetGisMtOfflineOperationTime(m_GisMtOfflineOperationTime);
            gkModuleStateData.GetGisMtOfflineOperationResult(m_GisMtOfflineOperationResult);
            gkModuleStateData.GetGisMtOfflineCheckResult(m_GisMtOfflineCheckResult);
            gkModuleStateData.GetGisMtOfflineErrorMessage(m_GisMtOfflineErrorMessage);
            gkModuleStateData.GetIsCanGisMtOfflineInit(m_IsCanGisMtOfflineInit);
         }
         else
         {
            // Invalid or unknown sales parameters empty the transport list, while the other GisMt
            // values keep their last read contents.
            MobilePayTransportStates.Clear();
            // Instead of keeping its last read value, the offline-init result is set to a fixed
            // error code. unchecked permits the negative constant's conversion to ResCode without
            // an overflow check.
            m_IsCanGisMtOfflineInit.UpdateValue((Result)unchecked((ResCode)(-1543042297)), false, true);
         }
      }
   }
}
