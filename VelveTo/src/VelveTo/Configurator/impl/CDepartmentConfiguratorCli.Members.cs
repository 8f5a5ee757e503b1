// Members of the configurator wrappers in CDepartmentConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCli.Log;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.Department;
using CoreCs;
using VelveTo.Common;

namespace VelveTo.Configurator.impl
{
	partial class CDepartmentConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CDepartmentCfg> NewId)
		{
			uint NewIdNative;
			int result = Module1.DepartmentConfiguratorAddItem(m_DepartmentConfigurator, &NewIdNative);
			NewId = new Id<CDepartmentCfg>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.DepartmentConfiguratorCanAccess(m_DepartmentConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.DepartmentConfiguratorGetAllErrorsCount(m_DepartmentConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.DepartmentConfiguratorGetAllErrorsItem(m_DepartmentConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.DepartmentConfiguratorGetErrorsCount(m_DepartmentConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.DepartmentConfiguratorGetErrorsItem(m_DepartmentConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CDepartmentCfg> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.DepartmentConfiguratorGetItemId(m_DepartmentConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CDepartmentCfg>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.DepartmentConfiguratorGetItemsCount(m_DepartmentConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.DepartmentConfiguratorHasError(m_DepartmentConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CDepartmentCfg> Id)
		{
			return new Result(Module1.DepartmentConfiguratorRemoveItem(m_DepartmentConfigurator, Id.Value));
		}

		public virtual unsafe Result SetName(Id<CDepartmentCfg> DepartmentId, string Name)
		{
			return new Result(Module1.DepartmentConfiguratorSetName(m_DepartmentConfigurator, DepartmentId.Value, Name));
		}

		public virtual unsafe Result SetNumber(Id<CDepartmentCfg> DepartmentId, Id<CDepartment> Number)
		{
			return new Result(Module1.DepartmentConfiguratorSetNumber(m_DepartmentConfigurator, DepartmentId.Value, Number.Value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CDepartmentCli
	{
		public virtual unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DepartmentCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.DepartmentGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.DepartmentGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public virtual unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DepartmentIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DepartmentIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DepartmentIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetName(LibCoreCli.IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.DepartmentGetName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetNumber(LibCoreCli.IUpdatableValue<Id<CDepartment>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.DepartmentGetNumber(m_NativeConfigurator, m_Id.Value, &value), new Id<CDepartment>(value));
		}
	}
}
