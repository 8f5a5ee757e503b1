// Members of the configurator wrappers in CModulesConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Common.Enums;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CModulesConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CModule> NewId)
		{
			uint NewIdNative;
			int result = Module1.ModulesConfiguratorAddItem(m_ModuleConfigurator, &NewIdNative);
			NewId = new Id<CModule>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.ModulesConfiguratorCanAccess(m_ModuleConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.ModulesConfiguratorGetAllErrorsCount(m_ModuleConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ModulesConfiguratorGetAllErrorsItem(m_ModuleConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.ModulesConfiguratorGetErrorsCount(m_ModuleConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ModulesConfiguratorGetErrorsItem(m_ModuleConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CModule> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.ModulesConfiguratorGetItemId(m_ModuleConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CModule>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.ModulesConfiguratorGetItemsCount(m_ModuleConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.ModulesConfiguratorHasError(m_ModuleConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CModule> Id)
		{
			return new Result(Module1.ModulesConfiguratorRemoveItem(m_ModuleConfigurator, Id.Value));
		}

		public virtual unsafe Result SetComputerId(Id<CModule> ModuleId, Id<CComputer> ComputerId)
		{
			return new Result(Module1.ModulesConfiguratorSetComputerId(m_ModuleConfigurator, ModuleId.Value, ComputerId.Value));
		}

		public virtual unsafe Result SetIsConfigured(Id<CModule> ModuleId, [MarshalAs(UnmanagedType.U1)] bool IsConfigured)
		{
			return new Result(Module1.ModulesConfiguratorSetIsConfigured(m_ModuleConfigurator, ModuleId.Value, IsConfigured));
		}

		public virtual unsafe Result SetLogLevel(Id<CModule> ModuleId, TLogLevels LogLevel)
		{
			return new Result(Module1.ModulesConfiguratorSetLogLevel(m_ModuleConfigurator, ModuleId.Value, (int)LogLevel));
		}

		public virtual unsafe Result SetModuleType(Id<CModule> ModuleId, TModuleTypes ModuleType)
		{
			return new Result(Module1.ModulesConfiguratorSetModuleType(m_ModuleConfigurator, ModuleId.Value, (int)ModuleType));
		}

		public virtual unsafe Result SetUserComment(Id<CModule> ModuleId, string UserComment)
		{
			return new Result(Module1.ModulesConfiguratorSetUserComment(m_ModuleConfigurator, ModuleId.Value, UserComment));
		}
	}
}
