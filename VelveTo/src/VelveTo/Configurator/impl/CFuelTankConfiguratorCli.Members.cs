// Members of the configurator wrappers in CFuelTankConfiguratorCli.cs that read and change their item through the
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
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CFuelTankConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CFuelTank> NewId)
		{
			uint NewIdNative;
			int result = Module1.FuelTankConfiguratorAddItem(m_FuelTankConfigurator, &NewIdNative);
			NewId = new Id<CFuelTank>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.FuelTankConfiguratorCanAccess(m_FuelTankConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelTankConfiguratorGetAllErrorsCount(m_FuelTankConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelTankConfiguratorGetAllErrorsItem(m_FuelTankConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelTankConfiguratorGetErrorsCount(m_FuelTankConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelTankConfiguratorGetErrorsItem(m_FuelTankConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CFuelTank> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.FuelTankConfiguratorGetItemId(m_FuelTankConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CFuelTank>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.FuelTankConfiguratorGetItemsCount(m_FuelTankConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.FuelTankConfiguratorHasError(m_FuelTankConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CFuelTank> Id)
		{
			return new Result(Module1.FuelTankConfiguratorRemoveItem(m_FuelTankConfigurator, Id.Value));
		}

		public virtual unsafe Result AddGradTableEntry(Id<CFuelTank> Id)
		{
			return new Result(Module1.FuelTankConfiguratorAddGradTableEntry(m_FuelTankConfigurator, Id.Value));
		}

		public virtual unsafe Result AddGradTableEntry(Id<CFuelTank> Id, uint Index)
		{
			return new Result(Module1.FuelTankConfiguratorAddGradTableEntry2(m_FuelTankConfigurator, Id.Value, Index));
		}

		public virtual unsafe Result CheckConnection(Id<CFuelTank> Id)
		{
			return new Result(Module1.FuelTankConfiguratorCheckConnection(m_FuelTankConfigurator, Id.Value));
		}

		public virtual unsafe Result ClearGradTable(Id<CFuelTank> Id)
		{
			return new Result(Module1.FuelTankConfiguratorClearGradTable(m_FuelTankConfigurator, Id.Value));
		}

		public virtual unsafe Result RemoveGradTableEntry(Id<CFuelTank> Id, uint Index)
		{
			return new Result(Module1.FuelTankConfiguratorRemoveGradTableEntry(m_FuelTankConfigurator, Id.Value, Index));
		}

		public virtual unsafe Result SetAlarmVolume(Id<CFuelTank> Id, double? AlarmVolume)
		{
			return new Result(Module1.FuelTankConfiguratorSetAlarmVolume(m_FuelTankConfigurator, Id.Value, AlarmVolume.HasValue, AlarmVolume.GetValueOrDefault()));
		}

		public virtual unsafe Result SetFuelKind(Id<CFuelTank> Id, Id<CFuelKind> FuelKind)
		{
			return new Result(Module1.FuelTankConfiguratorSetFuelKind(m_FuelTankConfigurator, Id.Value, FuelKind.Value));
		}

		public virtual unsafe Result SetGradTableEntryDelta(Id<CFuelTank> Id, uint Index, double? Delta)
		{
			return new Result(Module1.FuelTankConfiguratorSetGradTableEntryDelta(m_FuelTankConfigurator, Id.Value, Index, Delta.HasValue, Delta.GetValueOrDefault()));
		}

		public virtual unsafe Result SetGradTableEntryLevel(Id<CFuelTank> Id, uint Index, double? Level)
		{
			return new Result(Module1.FuelTankConfiguratorSetGradTableEntryLevel(m_FuelTankConfigurator, Id.Value, Index, Level.HasValue, Level.GetValueOrDefault()));
		}

		public virtual unsafe Result SetGradTableEntryVolume(Id<CFuelTank> Id, uint Index, double? Volume)
		{
			return new Result(Module1.FuelTankConfiguratorSetGradTableEntryVolume(m_FuelTankConfigurator, Id.Value, Index, Volume.HasValue, Volume.GetValueOrDefault()));
		}

		public virtual unsafe Result SetGradTableFromFile(Id<CFuelTank> Id, string FilePath)
		{
			return new Result(Module1.FuelTankConfiguratorSetGradTableFromFile(m_FuelTankConfigurator, Id.Value, FilePath));
		}

		public virtual unsafe Result SetGradTableValidity(Id<CFuelTank> Id, [MarshalAs(UnmanagedType.U1)] bool IsValid)
		{
			return new Result(Module1.FuelTankConfiguratorSetGradTableValidity(m_FuelTankConfigurator, Id.Value, IsValid));
		}

		public virtual unsafe Result SetIsLocked(Id<CFuelTank> Id, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.FuelTankConfiguratorSetIsLocked(m_FuelTankConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetLevelControlKind(Id<CFuelTank> Id, TAlarmLevelControlKind Value)
		{
			return new Result(Module1.FuelTankConfiguratorSetLevelControlKind(m_FuelTankConfigurator, Id.Value, (int)Value));
		}

		public virtual unsafe Result SetMaxLevel(Id<CFuelTank> Id, double? MaxLevel)
		{
			return new Result(Module1.FuelTankConfiguratorSetMaxLevel(m_FuelTankConfigurator, Id.Value, MaxLevel.HasValue, MaxLevel.GetValueOrDefault()));
		}

		public virtual unsafe Result SetMaxVolume(Id<CFuelTank> Id, double? MaxVolume)
		{
			return new Result(Module1.FuelTankConfiguratorSetMaxVolume(m_FuelTankConfigurator, Id.Value, MaxVolume.HasValue, MaxVolume.GetValueOrDefault()));
		}

		public virtual unsafe Result SetMinLevel(Id<CFuelTank> Id, double? MinLevel)
		{
			return new Result(Module1.FuelTankConfiguratorSetMinLevel(m_FuelTankConfigurator, Id.Value, MinLevel.HasValue, MinLevel.GetValueOrDefault()));
		}

		public virtual unsafe Result SetMinVolume(Id<CFuelTank> Id, double? MinVolume)
		{
			return new Result(Module1.FuelTankConfiguratorSetMinVolume(m_FuelTankConfigurator, Id.Value, MinVolume.HasValue, MinVolume.GetValueOrDefault()));
		}

		public virtual unsafe Result SetNum(Id<CFuelTank> Id, Num<CFuelTank> Num)
		{
			return new Result(Module1.FuelTankConfiguratorSetNum(m_FuelTankConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result SortGradTable(Id<CFuelTank> Id)
		{
			return new Result(Module1.FuelTankConfiguratorSortGradTable(m_FuelTankConfigurator, Id.Value));
		}
	}
}
