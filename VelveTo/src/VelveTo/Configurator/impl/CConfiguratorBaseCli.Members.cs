// Members of the configurator wrappers in CConfiguratorBaseCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using System.Runtime.CompilerServices;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCs;

namespace VelveTo.Configurator.impl
{
	partial class CConfiguratorBaseCli
	{
		public virtual unsafe Result CanAccessConfigurator(IUpdatableValue<Result> Value)
		{
			int value;
			return UpdateHelper.SetIfOk(Value, Module1.BaseDeviceConfiguratorCanAccessConfigurator(GetBaseConfigurator(), &value), new Result(value));
		}

		public virtual unsafe Result CanEditConfigurator(IUpdatableValue<Result> Value)
		{
			int value;
			return UpdateHelper.SetIfOk(Value, Module1.BaseDeviceConfiguratorCanEditConfigurator(GetBaseConfigurator(), &value), new Result(value));
		}

		public virtual unsafe Result EnterPassword(string Password)
		{
			return new Result(Module1.BaseDeviceConfiguratorEnterPassword(GetBaseConfigurator(), Password));
		}

		public virtual unsafe Result ForgetPassword()
		{
			return new Result(Module1.BaseDeviceConfiguratorForgetPassword(GetBaseConfigurator()));
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BaseDeviceConfiguratorIsChanged(GetBaseConfigurator(), &value), value);
		}

		public virtual unsafe Result IsPasswordNeeded(IUpdatableValue<bool> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BaseDeviceConfiguratorIsPasswordNeeded(GetBaseConfigurator(), &value), value);
		}
	}
}
