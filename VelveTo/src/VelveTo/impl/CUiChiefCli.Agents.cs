using System;

namespace VelveTo.impl
{
	// Creation and destruction of the agents CUiChiefCli hands out, and the configuration it applies.
	internal unsafe partial class CUiChiefCli
	{
		protected Boolean CreateModulesAgent()
		{
			m_ModulesAgentObj = Module1.CreateModulesAgentObj(GetGkNetwork());
			if (m_ModulesAgentObj == null)
				return false;
			m_ModulesAgent = m_ModulesAgentFactory.CreateGkModulesAgent(Module1.GetModulesAgent(m_ModulesAgentObj), m_Log.DuplicateAdd("ModulesAgent"));
			return m_ModulesAgent != null;
		}

		protected Boolean CreateAccessManager()
		{
			m_AccessManagerObj = Module1.CreateAccessManagerAgentObj(GetGkNetwork());
			if (m_AccessManagerObj == null)
				return false;
			m_AccessManager = m_AccessManagerFactory.CreateGkAgentAccessManager(Module1.GetAccessManagerAgent(m_AccessManagerObj), m_Log.DuplicateAdd("AccessManager"));
			return m_AccessManager != null;
		}

		protected Boolean CreateConfigurator()
		{
			m_ConfiguratorObj = Module1.CreateConfiguratorAgentObj(GetGkNetwork());
			if (m_ConfiguratorObj == null)
				return false;
			m_Configurator = m_ConfiguratorFactory.CreateGkAgentConfigurator(Module1.GetConfiguratorAgent(m_ConfiguratorObj), m_Log.DuplicateAdd("Configurator"));
			return m_Configurator != null;
		}

		protected Boolean CreateSalesManager()
		{
			m_SalesManagerObj = Module1.CreateSalesManagerAgentObj(GetGkNetwork());
			if (m_SalesManagerObj == null)
				return false;
			m_SalesManager = m_SalesManagerFactory.CreateGkAgentSalesManager(Module1.GetSalesManagerAgent(m_SalesManagerObj), m_AuthorizationClient, m_Log.DuplicateAdd("SalesManager"));
			return m_SalesManager != null;
		}

		protected Boolean CreateDBaseGoods()
		{
			m_DBaseGoodsObj = Module1.CreateDBaseGoodsAgentObj(GetGkNetwork());
			if (m_DBaseGoodsObj == null)
				return false;
			m_DBaseGoods = m_DBaseGoodsFactory.CreateGkDBaseGoodsAgent(Module1.GetDBaseGoodsAgent(m_DBaseGoodsObj), m_Log.DuplicateAdd("DBaseGoods"));
			return m_DBaseGoods != null;
		}

		protected void DestroyAgents()
		{
			if (m_DBaseGoods != null)
			{
				m_DBaseGoods.Dispose();
				m_DBaseGoods = null;
			}
			if (m_DBaseGoodsObj != null)
			{
				Module1.DestroyDBaseGoodsAgentObj(m_DBaseGoodsObj);
				m_DBaseGoodsObj = null;
			}
			if (m_SalesManager != null)
			{
				m_SalesManager.Dispose();
				m_SalesManager = null;
			}
			if (m_SalesManagerObj != null)
			{
				Module1.DestroySalesManagerAgentObj(m_SalesManagerObj);
				m_SalesManagerObj = null;
			}
			if (m_Configurator != null)
			{
				m_Configurator.Dispose();
				m_Configurator = null;
			}
			if (m_ConfiguratorObj != null)
			{
				Module1.DestroyConfiguratorAgentObj(m_ConfiguratorObj);
				m_ConfiguratorObj = null;
			}
			if (m_AccessManager != null)
			{
				m_AccessManager.Dispose();
				m_AccessManager = null;
			}
			if (m_AccessManagerObj != null)
			{
				Module1.DestroyAccessManagerAgentObj(m_AccessManagerObj);
				m_AccessManagerObj = null;
			}
			if (m_ModulesAgent != null)
			{
				m_ModulesAgent.Dispose();
				m_ModulesAgent = null;
			}
			if (m_ModulesAgentObj != null)
			{
				Module1.DestroyModulesAgentObj(m_ModulesAgentObj);
				m_ModulesAgentObj = null;
			}
			if (m_AuthorizationClient != null)
			{
				m_AuthorizationClient.Dispose();
				m_AuthorizationClient = null;
			}
		}

		protected void ApplyConfiguration()
		{
			SetSystemLanguage();
			SetSystemCurrency();
			SetLogLevel();
			SetStartingScreens();
			SetShowOnScreenKeyboard();
			SetUiSettings();
			SetFiscalRegConfig();
			CKeyboardSettingsReader.Update(m_HotKeysManager, &m_AuthorizationClient.GetConfig()->HotKeys);
			CSoundSettingsReader.Update(m_SoundEffectManager, &m_AuthorizationClient.GetConfig()->StartingScreens);
		}

		public virtual String GetReturnChequeScreenHint()
		{
			return String.IsNullOrEmpty(m_ReturnChequeScreenHint) ? Selsavio.Cfg.GlobalDefs.gcDefaultReturnChequeScreenHint : m_ReturnChequeScreenHint;
		}

		public virtual String GetFreeReturnChequeScreenHint()
		{
			return String.IsNullOrEmpty(m_FreeReturnChequeScreenHint) ? Selsavio.Cfg.GlobalDefs.gcDefaultFreeReturnChequeScreenHint : m_FreeReturnChequeScreenHint;
		}

		public virtual String GetReturnFindChequeScreenHint()
		{
			return String.IsNullOrEmpty(m_ReturnFindChequeScreenHint) ? Selsavio.Cfg.GlobalDefs.gcDefaultReturnFindChequeScreenHint : m_ReturnFindChequeScreenHint;
		}

		public virtual String GetXmlExportPath()
		{
			return m_XmlExportPath;
		}
	}
}
