/*
 * Wraps a lower-level auto-update manager for the model layer. It exposes two data objects built
 * from that manager's download and version-info snapshots, forwards every download and install
 * command to it, and refreshes the data objects when it signals a change. Each change event is
 * passed through the dispatcher service before the matching data object is asked to update itself.
 * Dispose detaches the two handlers from the wrapped manager.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Sys;
using VelveTo.ModulesAgent;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using VelveTo.ModulesAgent.CertificateGuard;

namespace ObraLixImpl.Models.ModulesAgent.AutoUpdateManager.impl
{
    public class AutoUpdateManager : IAutoUpdateManager
    {
        #region Закрытые поля

        private readonly IGkAutoUpdateManager m_GkAutoUpdateManager;
        private readonly IDispatcherService m_DispatcherService;

        private readonly ILog m_Log;

        #endregion

        #region Конструкторы

        public AutoUpdateManager(IGkAutoUpdateManager GkAutoUpdateManager, IDispatcherService DispatcherService, ILog Log)
        {
            m_GkAutoUpdateManager = GkAutoUpdateManager;

            m_DispatcherService = DispatcherService;

            m_Log = Log;

            // Handlers are attached before the two data objects are assigned, so an event arriving
            // in between finds a null property and the handler's null check ignores it.
            m_GkAutoUpdateManager.AutoUpdateDownloadStateChanged += GkAutoUpdateManagerOnAutoUpdateDownloadStateChanged;
            m_GkAutoUpdateManager.VersionActualInfoStateChanged += GkAutoUpdateManagerOnVersionActualInfoStateChanged;
            // Each data object is built once from the snapshot returned here; later changes
            // refresh that same instance through Update rather than replacing it.
            AutoUpdateDownloadData = new AutoUpdateDownloadData(m_GkAutoUpdateManager.GetGkAutoUpdateDownloadData());
            VersionActualInfoData = new VersionActualInfoData(m_GkAutoUpdateManager.GetGkVersionActualInfoData());
        }

        #endregion

        #region IAutoUpdateManager Members

	    public IAutoUpdateDownloadData AutoUpdateDownloadData { get; private set; }
	    public IVersionActualInfoData VersionActualInfoData { get; private set; }

	    /// <summary>
	    /// This and the following commands forward straight to the wrapped manager and return its
	    /// Result unchanged, keeping no local state.
	    /// </summary>
	    public Result CancelAutoUpdateDownload()
	    {
		    return m_GkAutoUpdateManager.CancelAutoUpdateDownload();
	    }

	    public Result PauseAutoUpdateDownload()
	    {
		    return m_GkAutoUpdateManager.PauseAutoUpdateDownload();
	    }

	    public Result StartAutoUpdateInstall()
	    {
		    return m_GkAutoUpdateManager.StartAutoUpdateInstall();
	    }

	    public Result StartResumeAutoUpdateDownload()
	    {
		    return m_GkAutoUpdateManager.StartResumeAutoUpdateDownload();
	    }

	    public Result UpdateGkVersionActualInfo()
	    {
		    return m_GkAutoUpdateManager.UpdateGkVersionActualInfo();
	    }

	    #endregion

        #region Методы

        private void GkAutoUpdateManagerOnVersionActualInfoStateChanged(object Sender, EventArgs Args)
        {
	        if( VersionActualInfoData == null ) return;
	        // Update runs through the dispatcher service rather than on the thread that raised the
	        // event.
	        m_DispatcherService.Invoke(() =>
		        {
			        VersionActualInfoData.Update();
		        }
	        );
        }

        private void GkAutoUpdateManagerOnAutoUpdateDownloadStateChanged(object Sender, EventArgs Args)
        {
            if (AutoUpdateDownloadData == null) return;
            m_DispatcherService.Invoke(() =>
                {
                    AutoUpdateDownloadData.Update();
                }
            );
        }

        /// <summary>
        /// Only unsubscribes the two handlers; both data objects stay assigned after this call.
        /// </summary>
        public void Dispose()
        {
            m_GkAutoUpdateManager.AutoUpdateDownloadStateChanged -= GkAutoUpdateManagerOnAutoUpdateDownloadStateChanged;
            m_GkAutoUpdateManager.VersionActualInfoStateChanged -= GkAutoUpdateManagerOnVersionActualInfoStateChanged;
        }

        #endregion
    }
}
