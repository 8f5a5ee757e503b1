// Constructors of the configurator wrappers in CUserCli.cs: each takes its native section configurator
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
	unsafe partial class CUserCli
	{
		public unsafe CUserCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetUserConfigurator(Configurator.GetValidatedConfigurator());
			m_UserSoundTrigger = new CUserSoundTriggerCli(Configurator);
			m_PermittedWorkPlaces = new List<Id<CWorkPlace>>();
			m_AccessRoles = new List<Id<CAccessRole>>();
			m_Errors = new List<Result>();
			m_AccessRoleGeneralErrors = new List<Result>();
		}
	}
}
namespace VelveTo.Configurator.impl
{
	unsafe partial class CUserSoundTriggerCli
	{
		public unsafe CUserSoundTriggerCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetUserConfigurator(Configurator.GetValidatedConfigurator());
		}
	}
}
