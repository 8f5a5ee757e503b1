// Constructors of the configurator wrappers in LibCliConfigurator.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.ReportForm.impl
{
	unsafe partial class CReportFormCli
	{
		public unsafe CReportFormCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetReportFormConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.Report.impl
{
	unsafe partial class CReportCfgDataCli
	{
		public unsafe CReportCfgDataCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetReportConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_ReportElement = new CReportElementCli(Configurator);
		}
	}
}
namespace VelveTo.Configurator.Report.impl
{
	unsafe partial class CReportElementCli
	{
		public unsafe CReportElementCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetReportConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.Scanner.impl
{
	unsafe partial class CScannerCli
	{
		public unsafe CScannerCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetScannerConfigurator(Configurator.GetValidatedConfigurator());
			m_UsbParams = new CUsbParamsCli(m_NativeConfigurator);
			m_MifareParams = new CMifareParamsCli(m_NativeConfigurator);
			m_MifareProxParams = new CMifareProxParamsCli(m_NativeConfigurator);
			m_EmMarineProxParams = new CEmMarineProxParamsCli(m_NativeConfigurator);
			m_ICT3K5Params = new CICT3K5ParamsCli(m_NativeConfigurator);
			m_MifareUemParams = new CMifareUemParamsCli(m_NativeConfigurator);
			m_MingteParams = new CMingteParamsCli(m_NativeConfigurator);
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
	unsafe partial class CServiceFuelerWpCli
	{
		public unsafe CServiceFuelerWpCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetServiceFuelerWpConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.impl
{
	unsafe partial class CStationCli
	{
		public unsafe CStationCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetGeneralConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.Terminal.impl
{
	unsafe partial class CTerminalCli
	{
		public unsafe CTerminalCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetTerminalConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.TradeDisplay.impl
{
	unsafe partial class CTradeDisplayCli
	{
		public unsafe CTradeDisplayCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetTradeDisplayConfigurator(Configurator.GetValidatedConfigurator());
			m_EpsonParams = new CEpsonParamsCli(m_NativeConfigurator);
		}
	}
}
namespace VelveTo.Configurator.Trade.impl
{
	unsafe partial class CTradeCli
	{
		public unsafe CTradeCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetSalerConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}
	}
}
