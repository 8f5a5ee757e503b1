// Members of the configurator wrappers in CVersionConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCli.Log;
using CoreCs;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.Version.impl
{
	partial class CVersionConfiguratorCli
	{
		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.VersionConfiguratorCanAccess(m_VersionConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.VersionConfiguratorGetAllErrorsCount(m_VersionConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.VersionConfiguratorGetAllErrorsItem(m_VersionConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.VersionConfiguratorGetErrorsCount(m_VersionConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.VersionConfiguratorGetErrorsItem(m_VersionConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CMisc> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.VersionConfiguratorGetItemId(m_VersionConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CMisc>(result);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.VersionConfiguratorHasError(m_VersionConfigurator);
		}

		public virtual unsafe Result ApplyConfigVersion(uint Version, string Password, string Comment)
		{
			return new Result(Module1.VersionConfiguratorApplyConfigVersion(m_VersionConfigurator, Version, Password, Comment));
		}
	}
}
