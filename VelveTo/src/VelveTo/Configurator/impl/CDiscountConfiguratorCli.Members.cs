// Members of the configurator wrappers in CDiscountConfiguratorCli.cs that read and change their item through the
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
using VelveTo.Configurator.Discount;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs;
using VelveTo.Common;

namespace VelveTo.Configurator.impl
{
	partial class CDiscountConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CDiscount> NewId)
		{
			uint NewIdNative;
			int result = Module1.DiscountConfiguratorAddItem(m_DiscountConfigurator, &NewIdNative);
			NewId = new Id<CDiscount>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.DiscountConfiguratorCanAccess(m_DiscountConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.DiscountConfiguratorGetAllErrorsCount(m_DiscountConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.DiscountConfiguratorGetAllErrorsItem(m_DiscountConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.DiscountConfiguratorGetErrorsCount(m_DiscountConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.DiscountConfiguratorGetErrorsItem(m_DiscountConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CDiscount> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.DiscountConfiguratorGetItemId(m_DiscountConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CDiscount>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.DiscountConfiguratorGetItemsCount(m_DiscountConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.DiscountConfiguratorHasError(m_DiscountConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CDiscount> Id)
		{
			return new Result(Module1.DiscountConfiguratorRemoveItem(m_DiscountConfigurator, Id.Value));
		}

		public virtual unsafe Result AddFixedDiscountThreshold(Id<CDiscount> Id)
		{
			return new Result(Module1.DiscountConfiguratorAddFixedDiscountThreshold(m_DiscountConfigurator, Id.Value));
		}

		public virtual unsafe Result RemoveFixedDiscountThreshold(Id<CDiscount> Id, Id<CMisc> IdMisc)
		{
			return new Result(Module1.DiscountConfiguratorRemoveFixedDiscountThreshold(m_DiscountConfigurator, Id.Value, IdMisc.Value));
		}

		public virtual unsafe Result RemoveFixedDiscountThreshold(Id<CDiscount> Id, uint Index)
		{
			return new Result(Module1.DiscountConfiguratorRemoveFixedDiscountThreshold2(m_DiscountConfigurator, Id.Value, Index));
		}

		public virtual unsafe Result SetName(Id<CDiscount> Id, string Name)
		{
			return new Result(Module1.DiscountConfiguratorSetName(m_DiscountConfigurator, Id.Value, Name));
		}

		public virtual unsafe Result SetType(Id<CDiscount> Id, TDiscountTypes Type)
		{
			return new Result(Module1.DiscountConfiguratorSetType(m_DiscountConfigurator, Id.Value, (int)Type));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CDiscountCli
	{
		public virtual unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DiscountCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.DiscountGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.DiscountGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public virtual unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DiscountIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DiscountIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.DiscountIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetDiscountName(LibCoreCli.IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.DiscountGetDiscountName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetDiscountType(LibCoreCli.IUpdatableValue<TDiscountTypes?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.DiscountGetDiscountType(m_NativeConfigurator, m_Id.Value, &value), (TDiscountTypes)value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CFixedDiscountParamsCli
	{
		public virtual unsafe Result GetCanRemoveThreshold(LibCoreCli.IUpdatableValue<bool?> CanRemove)
		{
			bool value;
			return UpdateHelper.SetIfOk(CanRemove, Module1.FixedDiscountParamsGetCanRemoveThreshold(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe uint GetDiscountCount()
		{
			return Module1.FixedDiscountParamsGetDiscountCount(m_Configurator, m_Id.Value);
		}

		public virtual unsafe void GetThresholdId(uint Index, LibCoreCli.IUpdatableValue<Id<CMisc>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.FixedDiscountParamsGetThresholdId(m_Configurator, m_Id.Value, Index, &value), new Id<CMisc>(value));
		}
	}
}
