using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using CoreCli.Log;
using LibCoreCli;
using Moq;
using VelveTo;
using VelveTo.AccessManager.impl;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using VelveTo.DBaseGoods.impl;
using VelveTo.Office.Goods.GngSession.impl;
using VelveTo.Office.Goods.impl;
using VelveTo.Native2Managed;
using Xunit;

namespace GasKit.Tests.VelveTo
{
    // An agent's notices as its native agent hands them: through the callback its listener hands over
    // (kind, data, size). The agent's constructor and StartAgent reach the native module, which is not here:
    // the agent is made without its constructor, given the listener its constructor gives it, and subscribed
    // the way StartAgent subscribes it.
    public class AgentNoticesTests
    {
        private static unsafe void Notify<T>(AgentUpdateListener<T> Listener, int KindOfUpdate, byte[] Data) where T : EventArgs
        {
            fixed (byte* p = Data)
                Listener.m_OnStateUpdate(KindOfUpdate, p, Data.Length);
        }

        private static CAgentAccessManagerCli StartedAgent(out AccessManagerUpdateListener Listener)
        {
            var log = new Mock<IGkLog>().Object;
            var agent = (CAgentAccessManagerCli)FormatterServices.GetUninitializedObject(typeof(CAgentAccessManagerCli));
            Listener = new AccessManagerUpdateListener(log);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Type baseType = typeof(CAgentAccessManagerCli).BaseType;
            baseType.GetField("m_Log", flags).SetValue(agent, log);
            baseType.GetField("m_Listener", flags).SetValue(agent, Listener);
            baseType.GetMethod("Subscribe", flags).Invoke(agent, null);
            return agent;
        }

        [Fact]
        public void AgentBecomesReadyAndGetsItsOwnNotices()
        {
            var agent = StartedAgent(out var listener);
            bool? ready = null;
            int accessListChanged = 0;
            agent.IsReadyChanged += (s, e) => ready = e.IsAgentReady;
            agent.AccessListChanged += (s, e) => accessListChanged++;

            Assert.False(agent.IsAgentReady());
            Notify(listener, (int)Selsavio.AgentCommonNativeUpdateKinds.AGENT_NATIVE_READY_CHANGED, new byte[] { 1 });
            Assert.True(ready);
            Assert.True(agent.IsAgentReady());

            // the agent's own kind (gcAccessListChanged = 1001) reaches its listener's AgentStateUpdateNotify
            Notify(listener, Selsavio.AccessManagerAgent.KindOfUpdates.gcAccessListChanged, new byte[0]);
            Assert.Equal(1, accessListChanged);

            // a kind no agent sends reaches neither
            Notify(listener, 999, new byte[] { 0 });
            Assert.Equal(1, accessListChanged);
            Assert.True(agent.IsAgentReady());

            Notify(listener, (int)Selsavio.AgentCommonNativeUpdateKinds.AGENT_NATIVE_READY_CHANGED, new byte[] { 0 });
            Assert.False(agent.IsAgentReady());
        }

        [Fact]
        public void GoodsDatabaseNoticeMakesTheGngSessionReadAgain()
        {
            var log = new Mock<IGkLog>().Object;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var gng = (CGngSessionManagerCli)FormatterServices.GetUninitializedObject(typeof(CGngSessionManagerCli));
            var office = (COfficeGoodsManagerCli)FormatterServices.GetUninitializedObject(typeof(COfficeGoodsManagerCli));
            typeof(COfficeGoodsManagerCli).GetField("m_GngSessionManager", flags).SetValue(office, gng);
            var agent = (CDBaseGoodsAgentCli)FormatterServices.GetUninitializedObject(typeof(CDBaseGoodsAgentCli));
            var listener = new DBaseGoodsUpdateListener(log);
            typeof(CDBaseGoodsAgentCli).GetField("m_OfficeGoods", flags).SetValue(agent, office);
            Type baseType = typeof(CDBaseGoodsAgentCli).BaseType;
            baseType.GetField("m_Log", flags).SetValue(agent, log);
            baseType.GetField("m_Listener", flags).SetValue(agent, listener);
            baseType.GetMethod("Subscribe", flags).Invoke(agent, null);
            int sessionUpdated = 0;
            gng.SessionUpdated += (s, e) => sessionUpdated++;

            // the goods database's own notices have no kind numbers here: any of its kinds is a state change
            Notify(listener, (int)Selsavio.AgentCommonNativeUpdateKinds.AGENT_NATIVE_ADDITIONAL_UPDATE, new byte[0]);
            Assert.Equal(1, sessionUpdated);
        }

        [Fact]
        public void PasswordNoticeReachesItsSectionsConfigurator()
        {
            var log = new Mock<IGkLog>().Object;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var tanks = (CFuelTankConfiguratorCli)FormatterServices.GetUninitializedObject(typeof(CFuelTankConfiguratorCli));
            var agent = (CAgentConfiguratorCli)FormatterServices.GetUninitializedObject(typeof(CAgentConfiguratorCli));
            var listener = new ConfiguratorUpdateListener(log);
            typeof(CAgentConfiguratorCli).GetField("m_ConfiguratorUpdateListener", flags).SetValue(agent, listener);
            typeof(CAgentConfiguratorCli).GetField("m_Configurators", flags).SetValue(agent,
                new Dictionary<ConfigurationSections, IGkConfiguratorEvents> { { ConfigurationSections.evFuelTank, tanks } });
            Type baseType = typeof(CAgentConfiguratorCli).BaseType;
            baseType.GetField("m_Log", flags).SetValue(agent, log);
            baseType.GetField("m_Listener", flags).SetValue(agent, listener);
            baseType.GetMethod("Subscribe", flags).Invoke(agent, null);
            bool? passwordOk = null;
            var value = new Mock<IUpdatableValue<bool>>();
            value.Setup(V => V.UpdateValue(It.IsAny<bool>(), It.IsAny<bool>(), It.IsAny<bool>(), It.IsAny<bool>(), It.IsAny<IList<CoreCli.Result>>()))
                .Callback<bool, bool, bool, bool, IList<CoreCli.Result>>((V, CanEdit, CanView, IsChanged, Errors) => passwordOk = V);

            // the notice holds the section (int) and the password state (one byte): the password was entered
            var notice = new byte[5];
            BitConverter.GetBytes((int)ConfigurationSections.evFuelTank).CopyTo(notice, 0);
            notice[4] = 1;
            Notify(listener, 1003 /* gcConfiguratorPasswordStateChanged */, notice);

            tanks.IsPasswordOk(value.Object);
            Assert.True(passwordOk);
        }
    }
}
