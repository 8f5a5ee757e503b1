// Members of the configurator wrappers in CFuelKindConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using System.Windows.Media;
using CoreCs;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CFuelKindConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CFuelKind> NewId)
		{
			uint NewIdNative;
			int result = Module1.FuelKindConfiguratorAddItem(m_FuelKindConfigurator, &NewIdNative);
			NewId = new Id<CFuelKind>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.FuelKindConfiguratorCanAccess(m_FuelKindConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelKindConfiguratorGetAllErrorsCount(m_FuelKindConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelKindConfiguratorGetAllErrorsItem(m_FuelKindConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelKindConfiguratorGetErrorsCount(m_FuelKindConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelKindConfiguratorGetErrorsItem(m_FuelKindConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CFuelKind> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.FuelKindConfiguratorGetItemId(m_FuelKindConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CFuelKind>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.FuelKindConfiguratorGetItemsCount(m_FuelKindConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.FuelKindConfiguratorHasError(m_FuelKindConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CFuelKind> Id)
		{
			return new Result(Module1.FuelKindConfiguratorRemoveItem(m_FuelKindConfigurator, Id.Value));
		}

		public virtual unsafe Result SetChequeName(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetChequeName(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetFuelCfg(Id<CFuelKind> Id, TFuelKindFuelCfg Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetFuelCfg(m_FuelKindConfigurator, Id.Value, (int)Value));
		}

		public virtual unsafe Result SetFullName(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetFullName(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetIkpuCode(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetIkpuCode(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetInnCode(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetInnCode(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetIsDuty(Id<CFuelKind> Id, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetIsDuty(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetKazakhGtin(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetKazakhGtin(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetKazakhNtin(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetKazakhNtin(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetNum(Id<CFuelKind> Id, Num<CFuelKind> Num)
		{
			return new Result(Module1.FuelKindConfiguratorSetNum(m_FuelKindConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result SetOwnerCode(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetOwnerCode(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetPackCode(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetPackCode(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetShortName(Id<CFuelKind> Id, string Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetShortName(m_FuelKindConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetTaxSystem(Id<CFuelKind> Id, TTaxSystem Value)
		{
			return new Result(Module1.FuelKindConfiguratorSetTaxSystem(m_FuelKindConfigurator, Id.Value, (int)Value));
		}
	}
}
