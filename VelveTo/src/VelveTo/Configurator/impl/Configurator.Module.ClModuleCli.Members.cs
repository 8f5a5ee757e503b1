// Members of the configurator wrappers in Configurator.Module.ClModuleCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.Common.Enums;

namespace VelveTo.Configurator.impl
{
	partial class CModuleCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ModuleCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.ModuleGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.ModuleGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ModuleIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ModuleIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ModuleIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComputerId(IUpdatableValue<Id<CComputer>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetComputerId(m_NativeConfigurator, m_Id.Value, &value), new Id<CComputer>(value));
		}

		public virtual unsafe void GetConnected(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetConnected(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsConfigured(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetIsConfigured(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLogLevel(IUpdatableValue<TLogLevels?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetLogLevel(m_NativeConfigurator, m_Id.Value, &value), (TLogLevels)value);
		}

		public virtual unsafe void GetModuleType(IUpdatableValue<TModuleTypes?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetModuleType(m_NativeConfigurator, m_Id.Value, &value), (TModuleTypes)value);
		}

		public virtual unsafe IList<TLogLevels> GetPossibleLogLevels()
		{
			List<TLogLevels> items = new List<TLogLevels>();
			uint count = Module1.ModuleGetPossibleLogLevelsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TLogLevels)Module1.ModuleGetPossibleLogLevelsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<TModuleTypes> GetPossibleModuleTypes()
		{
			List<TModuleTypes> items = new List<TModuleTypes>();
			uint count = Module1.ModuleGetPossibleModuleTypesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TModuleTypes)Module1.ModuleGetPossibleModuleTypesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ModuleGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
