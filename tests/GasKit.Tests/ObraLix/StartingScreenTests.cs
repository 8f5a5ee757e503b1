using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using LibCoreCli;
using LibCsServices.ScreenNavigation;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.StartingScreen;
using VelveTo.UiChief;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// After the log-in the program opens the user's starting screen: the sales windows with the system
    /// check on top, or the configurator; on a first launch the configurator with its first-launch dialog.
    /// </summary>
    public class StartingScreenTests
    {
        private readonly Fake<IGkStartingScreenService> m_Agent = new Fake<IGkStartingScreenService>();
        private readonly Fake<IAccessManager> m_Access = new Fake<IAccessManager>();
        private readonly EditableValue<bool> m_AgentReady = new EditableValue<bool>(true);
        private readonly EditableValue<bool> m_FirstLaunch = new EditableValue<bool>(false);
        private readonly EditableValue<IScreen> m_ModalScreen = new EditableValue<IScreen>();
        private readonly Fake<IPosScreens> m_WindowPos = new Fake<IPosScreens>();
        private readonly Fake<IConfigurationScreens> m_WindowCfg = new Fake<IConfigurationScreens>();
        private readonly Fake<IPosScreens> m_ModalPos = new Fake<IPosScreens>();
        private readonly Fake<IConfigurationScreens> m_ModalCfg = new Fake<IConfigurationScreens>();

        public StartingScreenTests()
        {
            m_Access.On("get_IsAgentRunning", new EditableValue<bool>(true))
                    .On("get_IsAgentReady", m_AgentReady)
                    .On("get_UserId", new EditableValue<Id<CUser>>(new Id<CUser>(3)));
        }

        private StartingScreenService Service(TUserScreen UserScreen)
        {
            m_Agent.On("GetStartingScreen", UserScreen);
            return new StartingScreenService(m_Agent.Object, m_Access.Object, Logs.Create("ObraLix", new StubLoggerObj(new StubLog())));
        }

        private void Navigate(StartingScreenService Service)
        {
            var window = new Fake<IScreenSelector>().On("get_Pos", m_WindowPos.Object).On("get_Cfg", m_WindowCfg.Object);
            var modal = new Fake<IScreenSelector>().On("get_Pos", m_ModalPos.Object).On("get_Cfg", m_ModalCfg.Object);
            var navigation = new Fake<IGasKitNavigation>().On("get_Window", window.Object).On("get_Modal", modal.Object)
                                                          .On("get_CurrentModalScreen", m_ModalScreen);
            var configuration = new Fake<IConfigurationManager>().On("get_IsAgentReady", true).On("get_IsFirstLaunch", m_FirstLaunch);
            Service.NavigateToStartingScreen(navigation.Object, configuration.Object);
        }

        [Fact]
        public void SalesUserGetsTheSalesWindowWithTheSystemCheck()
        {
            var service = Service(TUserScreen.USSales);
            Navigate(service);

            Assert.True(service.IsPosScreen);
            Assert.Equal(1, m_WindowPos.Count("Sales"));
            Assert.Equal(1, m_ModalPos.Count("SystemInit"));
            Assert.Equal(0, m_WindowCfg.Count("Configuration"));
        }

        [Fact]
        public void ConfiguratorUserGetsTheConfigurationWithoutTheSystemCheck()
        {
            var service = Service(TUserScreen.USConfigurator);
            Navigate(service);

            Assert.False(service.IsPosScreen);
            Assert.Equal(1, m_WindowCfg.Count("Configuration"));
            Assert.Equal(0, m_ModalPos.Count("SystemInit"));
            Assert.Equal(0, m_WindowPos.Count("Sales"));
        }

        [Fact]
        public void FirstLaunchShowsTheConfiguratorFirstAndTheStartingScreenWhenItsDialogCloses()
        {
            m_FirstLaunch.Value = true;
            var service = Service(TUserScreen.USMainMenu);
            Navigate(service);

            Assert.Equal(1, m_WindowCfg.Count("Configuration"));
            Assert.Equal(1, m_ModalCfg.Count("FirstLaunch"));
            Assert.Equal(0, m_WindowPos.Count("Pos"));

            // The first-launch dialog is closed: the user's own starting screen follows.
            m_ModalScreen.Value = new Fake<IScreen>().Object;
            Assert.Equal(1, m_WindowPos.Count("Pos"));
            Assert.Equal(1, m_ModalPos.Count("SystemInit"));
        }

        [Fact]
        public void StartingScreenIsChosenOnlyOnceTheAgentIsReady()
        {
            m_AgentReady.Value = false;
            var service = Service(TUserScreen.USLegacySales);

            Assert.False(service.IsPosScreen);
            Assert.Equal(ResCode.GeneralError, (ResCode)service.NavigateToCurrentStartingScreen(false));

            // The agent reports the user's setting once it is ready.
            m_AgentReady.Value = true;
            m_Agent.Raise("Changed", m_Agent.Object, EventArgs.Empty);
            Assert.Equal(TUserScreen.USLegacySales, service.StartingScreen);
            Assert.True(service.IsPosScreen);
        }
    }
}
