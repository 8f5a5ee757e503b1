// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator.impl;
using CoreCli.Log;
using CoreCs;
using VelveTo.Common;
using VelveTo.AccessManager;
using VelveTo.Configurator.AccessRole;

namespace VelveTo.Configurator.AccessRole.impl
{
	unsafe partial class CAccessRoleConfiguratorCli
	{
		public virtual CoreCli.Result SetName(Id<CoreCs.BaseTypes.CAccessRole> Id, string Name)
		{
			return new Result(Module1.AccessRoleConfiguratorSetName(m_NativeConfigurator, Id.Value, Name));
		}

		public virtual CoreCli.Result SetPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, uint Index, bool IsPermitted)
		{
			return new Result(Module1.AccessRoleConfiguratorSetPermissionByIndex(m_NativeConfigurator, Id.Value, Index, IsPermitted));
		}

		public virtual CoreCli.Result SetPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, TAccessPermissions Permission, bool IsPermitted)
		{
			return new Result(Module1.AccessRoleConfiguratorSetPermission(m_NativeConfigurator, Id.Value, (int)Permission, IsPermitted));
		}

		public virtual CoreCli.Result CloneRole(Id<CoreCs.BaseTypes.CAccessRole> Id, out Id<CoreCs.BaseTypes.CAccessRole> NewRoleId)
		{
			uint NewRoleIdNative;
			Result Res = new Result(Module1.AccessRoleConfiguratorCloneRole(m_NativeConfigurator, Id.Value, &NewRoleIdNative));
			NewRoleId = new Id<CAccessRole>(NewRoleIdNative);
			return Res;
		}

		public virtual CoreCli.Result SetReportFormPermission(Id<CoreCs.BaseTypes.CAccessRole> Id, Id<CoreCs.BaseTypes.CReportForm> FormId, TElementPermission Perm)
		{
			return new Result(Module1.AccessRoleConfiguratorSetReportFormPermission(m_NativeConfigurator, Id.Value, FormId.Value, (int)Perm));
		}

		public virtual Id<CAccessRole> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CAccessRole> Value = new Id<CAccessRole>(Module1.AccessRoleConfiguratorGetItemId(m_NativeConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CAccessRole> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.AccessRoleConfiguratorAddItem(m_NativeConfigurator, &NewIdNative));
			NewId = new Id<CAccessRole>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CAccessRole> Id)
		{
			return new Result(Module1.AccessRoleConfiguratorRemoveItem(m_NativeConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.AccessRoleConfiguratorGetItemsCount(m_NativeConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.AccessRoleConfiguratorHasError(m_NativeConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.AccessRoleConfiguratorGetErrorsCount(m_NativeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.AccessRoleConfiguratorGetErrorsAt(m_NativeConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.AccessRoleConfiguratorGetAllErrorsCount(m_NativeConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.AccessRoleConfiguratorGetAllErrorsAt(m_NativeConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.AccessRoleConfiguratorCanAccess(m_NativeConfigurator));
		}
	}

}
