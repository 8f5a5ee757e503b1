namespace VelveTo.ModulesAgent.ModuleStateData
{
    using System;
    using CoreCs.BaseTypes;
    using VelveTo.Common.Enums;
    using VelveTo.Authorization;
    using LibCoreCli;

    // State data of a module.
    public interface IGkModuleStateData
    {
        // Module identifier.
        Id<CModule> GetModuleId();

        // Module type.
        CoreCli.Result GetModuleType( IUpdatableValue<TModuleTypes?> Value );

        // Module status flags.
        CoreCli.Result GetIsStatusConnected( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusActive( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusConfigured( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusPaused( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusDeviceChecking( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusArchiving( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusArchRestoring( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusStopped( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsStatusAppVerIncorrect( IUpdatableValue<bool?> Value );
        CoreCli.Result GetNetAddress( IUpdatableValue<string> Value );
        CoreCli.Result GetComputerNetInfo( IUpdatableValue<string> Value );
        CoreCli.Result GetModuleAppFileVersion( IUpdatableValue<string> Value );
        CoreCli.Result GetModuleAppProductVersion( IUpdatableValue<string> Value );
        CoreCli.Result GetModuleComment( IUpdatableValue<string> Value );



        // Module settings status.
        CoreCli.Result GetIsSettingsReady( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsSettingsFinalized( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsSettingsFileOpened( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsSettingsWasRestoredFromBackup( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsSettingsArchivingInProgress( IUpdatableValue<bool?> Value );
        CoreCli.Result GetIsSettingsRestoringFromArchInProgress( IUpdatableValue<bool?> Value );
        CoreCli.Result GetSettingsStatus( IUpdatableValue<CoreCli.Result?> Value );



        // UI screen state.
        CoreCli.Result GetIsUiScreenStateValid( IUpdatableValue<bool?> Value );
        CoreCli.Result GetUiScreenState( IUpdatableValue<UiScreens?> Value );



        // Database.
        CoreCli.Result GetIsDBaseParamsValid( IUpdatableValue<bool?> Value );
        CoreCli.Result GetDBaseTotalDbFileCorrupt( IUpdatableValue<uint?> Value );
        CoreCli.Result GetDBaseShiftDbFileCorrupt( IUpdatableValue<uint?> Value );
        CoreCli.Result GetDBaseLastDbCorruptFailTime( IUpdatableValue<DateTime?> Value );
        CoreCli.Result GetDBaseTotalDbRecreateFail( IUpdatableValue<uint?> Value );
        CoreCli.Result GetDBaseShiftDbRecreateFail( IUpdatableValue<uint?> Value );




        // Sales subsystem parameters.

        // Whether the sales parameters are valid.
        CoreCli.Result GetIsSalesParamsValid( IUpdatableValue<bool?> Value );

        // Number of mobile payment transports.
        uint GetMobilePayTransportsCount();

        // URL of the mobile payment transport by index.
        CoreCli.Result GetMobilePayTransportUrl( uint Index, IUpdatableValue<string> Value );

        // Status of the mobile payment transport by index.
        CoreCli.Result GetMobilePayTransportStatus( uint Index, IUpdatableValue<TGkMobilePayTransportStatus?> Value );

        // Last error of the mobile payment transport by index.
        CoreCli.Result GetMobilePayTransportLastError( uint Index, IUpdatableValue<CoreCli.Result?> Value );

        // Online status of the GIS MT processor.
        CoreCli.Result GetGisMtProcessorOnlineStatus( IUpdatableValue<TGkGisMtProcessorOnlineStatus?> Value );

        // Time of the last failed online operation.
        CoreCli.Result GetGisMtFailOnlineOperationTime( IUpdatableValue<DateTime?> Value );

        // CDN URL of the last failed online operation.
        CoreCli.Result GetGisMtFailOnlineOperationCdnUrl( IUpdatableValue<string> Value );

        // Result of the last failed online operation.
        CoreCli.Result GetGisMtFailOnlineOperationResult( IUpdatableValue<CoreCli.Result?> Value );

        // Result of the last online check.
        CoreCli.Result GetGisMtOnlineCheckResult( IUpdatableValue<CoreCli.Result?> Value );

        // Error message of the last online check.
        CoreCli.Result GetGisMtOnlineErrorMessage( IUpdatableValue<string> Value );

        // Offline status of the GIS MT processor.
        CoreCli.Result GetGisMtProcessorOfflineStatus( IUpdatableValue<TGkGisMtProcessorOfflineStatus?> Value );

        // Time of the last offline operation.
        CoreCli.Result GetGisMtOfflineOperationTime( IUpdatableValue<DateTime?> Value );

        // Result of the last offline operation.
        CoreCli.Result GetGisMtOfflineOperationResult( IUpdatableValue<CoreCli.Result?> Value );

        // Result of the last offline check.
        CoreCli.Result GetGisMtOfflineCheckResult( IUpdatableValue<CoreCli.Result?> Value );

        // Error message of the last offline check.
        CoreCli.Result GetGisMtOfflineErrorMessage( IUpdatableValue<string> Value );

        // Whether the offline GIS MT processor can be initialized.
        CoreCli.Result GetIsCanGisMtOfflineInit( IUpdatableValue<CoreCli.Result?> Value );
    }

    // Mobile payment transport status.
    public enum TGkMobilePayTransportStatus
    {
        MPT_StatusUndefined = 0,
        MPT_Disabled = 1,
        MPT_Standby = 2,
        MPT_ActiveNoConnect = 3,
        MPT_ActiveConnected = 4
    }



    // Online status of the GIS MT processor.
    public enum TGkGisMtProcessorOnlineStatus
    {
        GISMT_STATUS_UNDEFINED = 0,

        GISMT_STATUS_READY = 1,

        GISMT_STATUS_NOT_CONFIGURED = 2,

        // The CDN list is empty.
        GISMT_STATUS_EMPTY_CDN_LIST = 3,

        GISMT_STATUS_NO_CDN = 4,

        GISMT_STATUS_FAIL = 5,
    }


    // Offline status of the GIS MT processor.
    public enum TGkGisMtProcessorOfflineStatus
    {
        offline_StatusUNDEFINE = 0,

        offline_StatusNotConfigured = 1,

        offline_StatusInitialization = 2,

        offline_StatusReady = 3,

        offline_StatusSyncError = 4,

        offline_StatusFailure = 5
    }

    // Manager of module state data.
    public interface IGkModuleStateDataManager
        : IGkManager
    {
        // Number of modules.
        uint GetGkModulesCount();

        // Module by identifier.
        IGkModuleStateData GetGkModule( Id<CModule> ModuleId );

        // Module by index.
        IGkModuleStateData GetGkModule( uint Index );
    }
}
