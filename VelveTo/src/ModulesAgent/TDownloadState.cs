namespace VelveTo.ModulesAgent
{   
    /// <summary>
    /// Состояние процесса передачи данных автообновления с центрального сервера GasKit.
    /// </summary>
    public enum TDownloadState
    {   AUDSUndefined       = 0,
        AUDSIdleNotNeeded   = 1,
        AUDSIdle            = 2,
        AUDSDownloading     = 3,
        AUDSDownloadPaused  = 4,
        AUDSDownloadCancelled  = 5,
        AUDSFileVerifying   = 6,
        AUDSDownloadComplete  = 7,
        AUDSDownloadFailed  = 8,
    }
}
