// Members of the configurator wrappers in CVersionCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.Version.impl
{
	partial class CVersionCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.VersionCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.VersionGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.VersionGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.VersionIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.VersionIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.VersionIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe uint GetVersionCount()
		{
			return Module1.VersionGetVersionCount(m_NativeConfigurator, m_Id.Value);
		}
	}
}
