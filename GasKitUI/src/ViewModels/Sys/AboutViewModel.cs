using Catel;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.ModulesAgent;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Sys;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Модель представления экрана "О программе": сведения о программе и лицензии,
    /// активация и онлайн-проверка лицензии, загрузка и установка обновления.
    /// </summary>
    public class AboutViewModel : GkViewModelBase
    {
        private readonly IAboutScreen m_AboutScreen;
        private readonly IAutoUpdateManager m_AutoUpdateManager;

        public AboutViewModel(IAboutScreen AboutScreen,
                              IGasKitInfo GasKitInfo,
                              IAutoUpdateManager AutoUpdateManager,
                              IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull(() => AboutScreen);
            Argument.IsNotNull(() => GasKitInfo);
            Argument.IsNotNull(() => AutoUpdateManager);
            Argument.IsNotNull(() => GkCommandFactory);

            m_AboutScreen = AboutScreen;
            m_AutoUpdateManager = AutoUpdateManager;
            this.GasKitInfo = GasKitInfo;

            RegisterCommand(ActivateGasKit = GkCommandFactory.CreateCommand(m_AboutScreen.OpenActivation, "ActivateGasKit").Build());
            RegisterCommand(MakeOnlineCheck = GkCommandFactory.CreateCommand(m_AboutScreen.ActivationClient.MakeOnlineCheckNow, "MakeOnlineCheck").Build());
            RegisterCommand(StartResumeAutoUpdateDownload = GkCommandFactory.CreateCommand(m_AutoUpdateManager.StartResumeAutoUpdateDownload, "StartResumeAutoUpdateDownload").Build());
            RegisterCommand(PauseAutoUpdateDownload = GkCommandFactory.CreateCommand(m_AutoUpdateManager.PauseAutoUpdateDownload, "PauseAutoUpdateDownload").Build());
            RegisterCommand(CancelAutoUpdateDownload = GkCommandFactory.CreateCommand(m_AutoUpdateManager.CancelAutoUpdateDownload, "CancelAutoUpdateDownload").Build());
            RegisterCommand(UpdateGkVersionActualInfo = GkCommandFactory.CreateCommand(m_AutoUpdateManager.UpdateGkVersionActualInfo, "UpdateGkVersionActualInfo").Build());
            RegisterCommand(StartAutoUpdateInstall = GkCommandFactory.CreateCommand(m_AutoUpdateManager.StartAutoUpdateInstall, "StartAutoUpdateInstall").Build());
        }

        /// <summary>Сведения о программе и лицензии.</summary>
        public IGasKitInfo GasKitInfo { get; private set; }

        /// <summary>Состояние активации.</summary>
        public IValue<TActivationState> CurrentState { get { return m_AboutScreen.ActivationClient.ActivationState; } }

        /// <summary>Сведения об актуальной версии.</summary>
        public IVersionActualInfoData VersionActualInfoData { get { return m_AutoUpdateManager.VersionActualInfoData; } }

        /// <summary>Состояние загрузки обновления.</summary>
        public IAutoUpdateDownloadData AutoUpdateDownloadData { get { return m_AutoUpdateManager.AutoUpdateDownloadData; } }

        public ICommand ActivateGasKit { get; private set; }
        public ICommand MakeOnlineCheck { get; private set; }
        public ICommand StartResumeAutoUpdateDownload { get; private set; }
        public ICommand PauseAutoUpdateDownload { get; private set; }
        public ICommand CancelAutoUpdateDownload { get; private set; }
        public ICommand UpdateGkVersionActualInfo { get; private set; }
        public ICommand StartAutoUpdateInstall { get; private set; }
    }
}
