// Members of the configurator wrappers in CVersionEntryCli.cs that read and change their item through the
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

namespace VelveTo.Configurator.Version.impl
{
	partial class CVersionEntryCli
	{
		public virtual unsafe void GetCreationTime(IUpdatableValue<DateTime?> Value)
		{
			double value;
			UpdateHelper.SetIfOk(Value, Module1.VersionEntryGetCreationTime(m_NativeConfigurator, m_VersionId.Value, m_Index, &value), DateTime.FromOADate(value));
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.VersionEntryGetUserComment(m_NativeConfigurator, m_VersionId.Value, m_Index, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetVersion(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.VersionEntryGetVersion(m_NativeConfigurator, m_VersionId.Value, m_Index, &value), value);
		}
	}
}
