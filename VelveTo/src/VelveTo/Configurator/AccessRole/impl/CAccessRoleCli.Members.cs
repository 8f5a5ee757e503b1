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
using CoreCs;
using VelveTo.Configurator.impl;
using VelveTo.Common;
using VelveTo.AccessManager;
using VelveTo.Configurator.AccessRole;

namespace VelveTo.Configurator.AccessRole.impl
{
	unsafe partial class CAccessRoleCli
	{
		public override Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.AccessRoleConfiguratorIsAdded(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.AccessRoleConfiguratorIsDeleted(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.AccessRoleConfiguratorCanRemove(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public override IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint Count = Module1.AccessRoleConfiguratorGetItemErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				m_Errors.Add(new Result(Module1.AccessRoleConfiguratorGetItemErrorsAt(m_NativeConfigurator, m_Id.Value, Index)));
			return m_Errors;
		}

		public override Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool State = false;
			Result Res = new Result(Module1.AccessRoleConfiguratorIsChanged(m_NativeConfigurator, m_Id.Value, &State));
			UpdateOnlyValue(Value, Res, State);
			return Res;
		}

		public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> GetId()
		{
			return m_Id;
		}

		public virtual void GetName(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.AccessRoleConfiguratorGetName(m_NativeConfigurator, m_Id.Value)));
		}

		public virtual uint GetPermissionCount()
		{
			return Module1.AccessRoleConfiguratorGetPermissionCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual CoreCli.Result GetPermission(TAccessPermissions Permission, IUpdatableValue<bool?> Value)
		{
			return UpdateHelper.SetValue<bool?>(Value, Module1.AccessRoleConfiguratorGetPermission(m_NativeConfigurator, m_Id.Value, (int)Permission));
		}

		public virtual CoreCli.Result GetIsPredetermined(IUpdatableValue<bool> IsPredetermined)
		{
			return UpdateHelper.SetValue<bool>(IsPredetermined, Module1.AccessRoleConfiguratorGetIsPredetermined(m_NativeConfigurator, m_Id.Value));
		}

		public virtual uint GetReportFormPermissionsCount()
		{
			return Module1.AccessRoleConfiguratorGetReportFormPermissionsCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> GetReportFormPermissionForm(uint Index, out CoreCli.Result Res)
		{
			int ResNative;
			CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> Value = new Id<CReportForm>(Module1.AccessRoleConfiguratorGetReportFormPermissionForm(m_NativeConfigurator, m_Id.Value, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual CoreCli.Result GetReportFormPermissionValue(Id<CoreCs.BaseTypes.CReportForm> FormId, IUpdatableValue<TElementPermission> Value)
		{
			return UpdateHelper.SetValue<TElementPermission>(Value, (TElementPermission)Module1.AccessRoleConfiguratorGetReportFormPermissionValue(m_NativeConfigurator, m_Id.Value, FormId.Value));
		}
	}

}
