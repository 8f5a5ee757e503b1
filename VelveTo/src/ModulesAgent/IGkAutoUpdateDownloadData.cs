namespace VelveTo.ModulesAgent
{   using System;
    using CoreCli;
    using LibCoreCli;
    
    
    public interface IGkAutoUpdateDownloadData
    {
        //--------------------------------------------- Информация о производимой передаче -------------------------------------
        /// <summary>
        /// Получить состояние процесса передачи данных автообновления с центрального сервера.
        /// </summary>
        void GetDownloadState           (IUpdatableValue<TDownloadState> Value);


        /// <summary>
        /// Производится ли в данный момент передача с центрального сервера.
        /// </summary>
        void GetIsDownloading           (IUpdatableValue<bool?> Value);


        /// <summary>
        /// Получить версию GasKit облочки прошивки, который скачивается с центрального сервера.
        /// </summary>
        void GetDownloadingFileVersion  (IUpdatableValue<String> Value);

        
        /// <summary>
        /// Размер в байтах облочки прошивки, который скачивается с центрального сервера.
        /// </summary>
        void GetTotalFileBytesCount     (IUpdatableValue<uint?> Value);


        /// <summary>
        /// Количество байтов уже скачанных с центрального сервера.
        /// </summary>
        void GetDownloadedBytesCount    (IUpdatableValue<uint?> Value);

        
        
        //--------------------------------------------- Управление передачей и результат последней передачи -------------------------------------

        /// <summary>
        /// Получить результат последней операции скачивания/докачивания.
        /// </summary>
        void GetLastDownloadResult          (IUpdatableValue<Result> Value);


        /// <summary>
        /// Проверить возможность запроса актульной информации о версии GasKit.
        /// </summary>
        void CanUpdateGkVersionActualInfo   (IUpdatableValue<Result> Value);
        
        
        /// <summary>
        /// Проверить возможность запуска скачивания GasKit прошивки с центрального сервера.
        /// </summary>
        void CanStartDownload               (IUpdatableValue<Result> Value);


        /// <summary>
        /// Проверить возможность запуска/продолжения скачивания GasKit прошивки с центрального сервера.
        /// </summary>
        void CanResumeDownload              (IUpdatableValue<Result> Value);


        /// <summary>
        /// Проверить возможность приостановки скачивания GasKit прошивки с центрального сервера.
        /// </summary>
        void CanPauseDownload               (IUpdatableValue<Result> Value);


        /// <summary>
        /// Проверить возможность отмены скачивания GasKit прошивки с центрального сервера.
        /// </summary>
        void CanCancelDownload              (IUpdatableValue<Result> Value);

        
        /// <summary>
        /// Проверить возможность старт установки прошивки автообновления GasKit.
        /// </summary>
        void CanStartAutoUpdateInstall      (IUpdatableValue<Result> Value);
    }
}
