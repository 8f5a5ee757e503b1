// Constructors of the configurator wrappers in CFuelPumpCli.cs: each takes its native section configurator
// from the agent configurator that creates it, and creates the wrappers it hands out.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator.impl;
using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.impl
{
	unsafe partial class CFuelPumpCli
	{
		public unsafe CFuelPumpCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetFuelPumpConfigurator(Configurator.GetValidatedConfigurator());
			m_FuelNozzle = new CFuelNozzleCli(Configurator);
			m_Errors = new List<Result>();
			m_Demo = new CDemoParamsCli();
			m_Ascomm = new CAscommParamsCli();
			m_Gascomm = new CGascommParamsCli();
			m_Adast = new CAdastParamsCli();
			m_Azt20 = new CAzt20ParamsCli();
			m_Azt2N = new CAzt2NParamsCli();
			m_BlueSky = new CBlueSkyParamsCli();
			m_BlueSkyMP = new CBlueSkyMPParamsCli();
			m_EC2000 = new CEC2000ParamsCli();
			m_EuroPump = new CEuroPumpParamsCli();
			m_Zendator = new CZendatorParamsCli();
			m_Iskra = new CIskraParamsCli();
			m_Lanfeng = new CLanfengParamsCli();
			m_Livny = new CLivnyParamsCli();
			m_Petroleum = new CPetroleumParamsCli();
			m_Sanki = new CSankiParamsCli();
			m_SankiAzt = new CSankiAztParamsCli();
			m_PumpControlGC22 = new CPumpControlGC22ParamsCli();
			m_Briririx = new CBriririxParamsCli();
			m_TA_KZN = new CTA_KZNParamsCli();
			m_Tim = new CTimParamsCli();
			m_Tokheim = new CTokheimParamsCli();
			m_UZSG = new CUZSGParamsCli();
			m_Wayne = new CWayneParamsCli();
			m_S4Dart = new CS4DartParamsCli();
			m_WayneFusion = new CWayneFusionParamsCli();
			m_Censtar = new CCenstarParamsCli();
			m_Shelf = new CShelfParamsCli();
			m_Doms = new CDomsParamsCli();
			m_Fornovo = new CFornovoParamsCli();
			m_TatsunoPDE = new CTatsunoPDEParamsCli();
			m_TatsunoStandard = new CTatsunoStandardParamsCli();
			m_UNSG = new CUNSGParamsCli();
			m_KwangShin = new CKwangShinParamsCli();
			m_KoreaEne = new CKoreaEneParamsCli();
			m_JinxingCom = new CJinxingComParamsCli();
		}
	}
}
