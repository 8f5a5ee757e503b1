namespace VelveTo.ModulesAgent
{   using System;
    using CoreCli;
    


    public interface IGkAutoUpdateManager
    {
        /// <summary>
        /// Событие изменения информации об актульной версии GasKit.
        /// </summary>
        event EventHandler VersionActualInfoStateChanged;


        /// <summary>
        /// Событие изменения состояиня процесса передачи данных автообновления с центрального сервера. 
        /// </summary>
        event EventHandler AutoUpdateDownloadStateChanged;
        
        
        IGkVersionActualInfoData GetGkVersionActualInfoData();
        IGkAutoUpdateDownloadData GetGkAutoUpdateDownloadData();
        
        
        /// <summary>
        /// Запросить информацию об актуальной версии GasKit.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result UpdateGkVersionActualInfo();


        /// <summary>
        /// Запускает или возабновляет передачу GasKit прошивки с центрального сервера.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result StartResumeAutoUpdateDownload();

        /// <summary>
        /// Приостанавливает передахчу GasKit прошивки с центрального сервера.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result PauseAutoUpdateDownload();
        
        /// <summary>
        /// Отменяет передачу GasKit прошивки с центрального сервера.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result CancelAutoUpdateDownload();

        
        /// <summary>
        /// Запускает процесс установки GasKit прошивки автообновления.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        Result StartAutoUpdateInstall();
    }
}
