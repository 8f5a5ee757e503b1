// Members of the configurator wrappers in CComputerConfiguratorCli.cs that read and change their item through the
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
using CoreCs;
using VelveTo.Common;

namespace VelveTo.Configurator.impl
{
	partial class CComputerConfiguratorCli
	{
		public virtual unsafe Result SetComputerNetName(Id<CComputer> Id, string Name)
		{
			return new Result(Module1.ComputerConfiguratorSetComputerNetName(m_ComputerConfigurator, Id.Value, Name));
		}

		public virtual unsafe Result SetIsConfigured(Id<CComputer> Id, [MarshalAs(UnmanagedType.U1)] bool IsConfigured)
		{
			return new Result(Module1.ComputerConfiguratorSetIsConfigured(m_ComputerConfigurator, Id.Value, IsConfigured));
		}

		public virtual unsafe Result SetUserComment(Id<CComputer> Id, string Comment)
		{
			return new Result(Module1.ComputerConfiguratorSetUserComment(m_ComputerConfigurator, Id.Value, Comment));
		}

		public virtual unsafe Result AddItem(out Id<CComputer> NewId)
		{
			uint NewIdNative;
			int result = Module1.ComputerConfiguratorAddItem(m_ComputerConfigurator, &NewIdNative);
			NewId = new Id<CComputer>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.ComputerConfiguratorCanAccess(m_ComputerConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.ComputerConfiguratorGetAllErrorsCount(m_ComputerConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ComputerConfiguratorGetAllErrorsItem(m_ComputerConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.ComputerConfiguratorGetErrorsCount(m_ComputerConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.ComputerConfiguratorGetErrorsItem(m_ComputerConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CComputer> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.ComputerConfiguratorGetItemId(m_ComputerConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CComputer>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.ComputerConfiguratorGetItemsCount(m_ComputerConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.ComputerConfiguratorHasError(m_ComputerConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CComputer> Id)
		{
			return new Result(Module1.ComputerConfiguratorRemoveItem(m_ComputerConfigurator, Id.Value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CComputerCli
	{
		public virtual unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComputerHostIp(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetComputerHostIp(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetComputerHostName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetComputerHostName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetComputerNetName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetComputerNetName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetConnected(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetConnected(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.ComputerGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.ComputerGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public virtual unsafe void GetIsConfigured(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetIsConfigured(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.ComputerGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ComputerCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ComputerIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ComputerIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.ComputerIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}
	}
}
