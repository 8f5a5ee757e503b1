namespace ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.impl
{
    using Catel;

    using CoreCli;

    using CoreCs.Values.common.Value;

    using VelveTo.ModulesAgent;

    using ObraLix.Models.ModulesAgent.AutoUpdateManager;

    using TDownloadState = VelveTo.ModulesAgent.TDownloadState;

    /// <summary>
    /// Defines the <see cref="AutoUpdateDownloadData" />
    /// </summary>
    public class AutoUpdateDownloadData : IAutoUpdateDownloadData
    {
        #region Properties Property Methods

        /// <summary>
        /// backing filed for Property <see cref="CanCancelDownload" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanCancelDownload =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="CanPauseDownload" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanPauseDownload =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="CanResumeDownload" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanResumeDownload =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="CanStartAutoUpdateInstall" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanStartAutoUpdateInstall =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="CanStartDownload" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanStartDownload =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="CanUpdateGkVersionActualInfo" />
        /// </summary>
        private readonly UpdatableValue<Result> m_CanUpdateGkVersionActualInfo =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="DownloadedBytesCount" />
        /// </summary>
        private readonly UpdatableValue<uint?> m_DownloadedBytesCount =
        new UpdatableValue<uint?>();

        /// <summary>
        /// backing filed for Property <see cref="DownloadingFileVersion" />
        /// </summary>
        private readonly UpdatableValue<string> m_DownloadingFileVersion =
        new UpdatableValue<string>();

        /// <summary>
        /// backing filed for Property <see cref="DownloadState" />
        /// </summary>
        private readonly UpdatableValue<TDownloadState> m_DownloadState =
        new UpdatableValue<TDownloadState>();

        /// <summary>
        /// backing filed for Property <see cref="IsDownloading" />
        /// </summary>
        private readonly UpdatableValue<bool?> m_IsDownloading =
        new UpdatableValue<bool?>();

        /// <summary>
        /// backing filed for Property <see cref="LastDownloadResult" />
        /// </summary>
        private readonly UpdatableValue<Result> m_LastDownloadResult =
        new UpdatableValue<Result>();

        /// <summary>
        /// backing filed for Property <see cref="TotalFileBytesCount" />
        /// </summary>
        private readonly UpdatableValue<uint?> m_TotalFileBytesCount =
        new UpdatableValue<uint?>();

        #endregion


        /// <summary>
        /// the manager
        /// </summary>
        private readonly IGkAutoUpdateDownloadData m_GkAutoUpdateDownloadData;

        /// <summary>
        ///     Initializes a new instance of the <see cref="AutoUpdateDownloadData" /> class.
        /// </summary>
        public AutoUpdateDownloadData(IGkAutoUpdateDownloadData GkAutoUpdateDownloadData)
        {
            m_GkAutoUpdateDownloadData = GkAutoUpdateDownloadData;
        }

        /// <summary>
        /// Обновить данные из менеджера
        /// </summary>
        public void Update()
        {
            m_GkAutoUpdateDownloadData.CanCancelDownload(m_CanCancelDownload);
            m_GkAutoUpdateDownloadData.CanPauseDownload(m_CanPauseDownload);
            m_GkAutoUpdateDownloadData.CanResumeDownload(m_CanResumeDownload);
            m_GkAutoUpdateDownloadData.CanStartAutoUpdateInstall(m_CanStartAutoUpdateInstall);
            m_GkAutoUpdateDownloadData.CanStartDownload(m_CanStartDownload);
            m_GkAutoUpdateDownloadData.CanUpdateGkVersionActualInfo(m_CanUpdateGkVersionActualInfo);
            m_GkAutoUpdateDownloadData.GetDownloadedBytesCount(m_DownloadedBytesCount);
            m_GkAutoUpdateDownloadData.GetDownloadingFileVersion(m_DownloadingFileVersion);
            m_GkAutoUpdateDownloadData.GetDownloadState(m_DownloadState);
            m_GkAutoUpdateDownloadData.GetIsDownloading(m_IsDownloading);
            m_GkAutoUpdateDownloadData.GetLastDownloadResult(m_LastDownloadResult);
            m_GkAutoUpdateDownloadData.GetTotalFileBytesCount(m_TotalFileBytesCount);
        }

        #region Properties

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanCancelDownload" />
        /// </summary>
        public IValue<Result> CanCancelDownload
        {
            get { return m_CanCancelDownload; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanPauseDownload" />
        /// </summary>
        public IValue<Result> CanPauseDownload
        {
            get { return m_CanPauseDownload; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanResumeDownload" />
        /// </summary>
        public IValue<Result> CanResumeDownload
        {
            get { return m_CanResumeDownload; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanStartAutoUpdateInstall" />
        /// </summary>
        public IValue<Result> CanStartAutoUpdateInstall
        {
            get { return m_CanStartAutoUpdateInstall; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanStartDownload" />
        /// </summary>
        public IValue<Result> CanStartDownload
        {
            get { return m_CanStartDownload; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.CanUpdateGkVersionActualInfo" />
        /// </summary>
        public IValue<Result> CanUpdateGkVersionActualInfo
        {
            get { return m_CanUpdateGkVersionActualInfo; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.DownloadedBytesCount" />
        /// </summary>
        public IValue<uint?> DownloadedBytesCount
        {
            get { return m_DownloadedBytesCount; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.DownloadingFileVersion" />
        /// </summary>
        public IValue<string> DownloadingFileVersion
        {
            get { return m_DownloadingFileVersion; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.DownloadState" />
        /// </summary>
        public IValue<TDownloadState> DownloadState
        {
            get { return m_DownloadState; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.IsDownloading" />
        /// </summary>
        public IValue<bool?> IsDownloading
        {
            get { return m_IsDownloading; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.LastDownloadResult" />
        /// </summary>
        public IValue<Result> LastDownloadResult
        {
            get { return m_LastDownloadResult; }
        }

        /// <summary>
        ///     <see cref="IAutoUpdateDownloadData.TotalFileBytesCount" />
        /// </summary>
        public IValue<uint?> TotalFileBytesCount
        {
            get { return m_TotalFileBytesCount; }
        }

        #endregion
    }
}
