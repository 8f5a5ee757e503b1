// Members of the configurator wrappers in CBillAcceptorConfiguratorCli.cs that read and change their item through the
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
using VelveTo.Configurator.BillAcceptor;
using CoreCs;
using VelveTo.Common;

namespace VelveTo.Configurator.impl
{
	partial class CCashCodeBillAcceptorParamsCli
	{
		public virtual unsafe uint GetBillCount()
		{
			return Module1.CashCodeBillAcceptorParamsGetBillCount(m_Configurator, m_Id.Value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CCashCodeBillParamsCli
	{
		public virtual unsafe void GetBillState(IUpdatableValue<TBillStateTypes?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.CashCodeBillParamsGetBillState(m_Configurator, m_Id.Value, m_Num.Value, &value), (TBillStateTypes)value);
		}

		public virtual unsafe void GetPar(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.CashCodeBillParamsGetPar(m_Configurator, m_Id.Value, m_Num.Value, &value), value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CJcmId003BillAcceptorParamsCli
	{
		public virtual unsafe uint GetBillCount()
		{
			return Module1.JcmId003BillAcceptorParamsGetBillCount(m_Configurator, m_Id.Value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBillAcceptorConfiguratorCli
	{
		public virtual unsafe Result CheckDeviceState(Id<CBillAcceptor> Id)
		{
			return new Result(Module1.BillAcceptorConfiguratorCheckDeviceState(m_BillAcceptorConfigurator, Id.Value));
		}

		public virtual unsafe Result SetCashCodeBillPar(Id<CBillAcceptor> Id, Num<CBill> BillNum, uint Par)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetCashCodeBillPar(m_BillAcceptorConfigurator, Id.Value, BillNum.Value, Par));
		}

		public virtual unsafe Result SetCashCodeBillState(Id<CBillAcceptor> Id, Num<CBill> BillNum, TBillStateTypes BillState)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetCashCodeBillState(m_BillAcceptorConfigurator, Id.Value, BillNum.Value, (int)BillState));
		}

		public virtual unsafe Result SetComPortBaudRate(Id<CBillAcceptor> Id, uint ComPortBaudRate)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetComPortBaudRate(m_BillAcceptorConfigurator, Id.Value, ComPortBaudRate));
		}

		public virtual unsafe Result SetComPortNumber(Id<CBillAcceptor> Id, uint ComPortNumber)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetComPortNumber(m_BillAcceptorConfigurator, Id.Value, ComPortNumber));
		}

		public virtual unsafe Result SetDriverProtocol(Id<CBillAcceptor> Id, TBillAcceptorProtocols DriverProtocol)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetDriverProtocol(m_BillAcceptorConfigurator, Id.Value, (int)DriverProtocol));
		}

		public virtual unsafe Result SetJcmId003BillNominal(Id<CBillAcceptor> Id, Num<CBill> BillNum, uint Nominal)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetJcmId003BillNominal(m_BillAcceptorConfigurator, Id.Value, BillNum.Value, Nominal));
		}

		public virtual unsafe Result SetJcmId003BillSecurityMode(Id<CBillAcceptor> Id, Num<CBill> BillNum, TBillSecurityModes SecurityMode)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetJcmId003BillSecurityMode(m_BillAcceptorConfigurator, Id.Value, BillNum.Value, (int)SecurityMode));
		}

		public virtual unsafe Result SetJcmId003EscrowCode(Id<CBillAcceptor> Id, Num<CBill> BillNum, uint EscrowCode)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetJcmId003EscrowCode(m_BillAcceptorConfigurator, Id.Value, BillNum.Value, EscrowCode));
		}

		public virtual unsafe Result SetModuleId(Id<CBillAcceptor> Id, Id<CModule> ModuleId)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetModuleId(m_BillAcceptorConfigurator, Id.Value, ModuleId.Value));
		}

		public virtual unsafe Result SetNum(Id<CBillAcceptor> Id, Num<CBillAcceptor> Num)
		{
			return new Result(Module1.BillAcceptorConfiguratorSetNum(m_BillAcceptorConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result StopCheckingDeviceState(Id<CBillAcceptor> Id)
		{
			return new Result(Module1.BillAcceptorConfiguratorStopCheckingDeviceState(m_BillAcceptorConfigurator, Id.Value));
		}

		public virtual unsafe Result AddItem(out Id<CBillAcceptor> NewId)
		{
			uint NewIdNative;
			int result = Module1.BillAcceptorConfiguratorAddItem(m_BillAcceptorConfigurator, &NewIdNative);
			NewId = new Id<CBillAcceptor>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.BillAcceptorConfiguratorCanAccess(m_BillAcceptorConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.BillAcceptorConfiguratorGetAllErrorsCount(m_BillAcceptorConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.BillAcceptorConfiguratorGetAllErrorsItem(m_BillAcceptorConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.BillAcceptorConfiguratorGetErrorsCount(m_BillAcceptorConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.BillAcceptorConfiguratorGetErrorsItem(m_BillAcceptorConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CBillAcceptor> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.BillAcceptorConfiguratorGetItemId(m_BillAcceptorConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CBillAcceptor>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.BillAcceptorConfiguratorGetItemsCount(m_BillAcceptorConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.BillAcceptorConfiguratorHasError(m_BillAcceptorConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CBillAcceptor> Id)
		{
			return new Result(Module1.BillAcceptorConfiguratorRemoveItem(m_BillAcceptorConfigurator, Id.Value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CJcmId003BillParamsCli
	{
		public virtual unsafe void GetEscrowCode(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.JcmId003BillParamsGetEscrowCode(m_Configurator, m_Id.Value, m_Num.Value, &value), value);
		}

		public virtual unsafe void GetNominal(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.JcmId003BillParamsGetNominal(m_Configurator, m_Id.Value, m_Num.Value, &value), value);
		}

		public virtual unsafe void GetSecurityMode(IUpdatableValue<TBillSecurityModes?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.JcmId003BillParamsGetSecurityMode(m_Configurator, m_Id.Value, m_Num.Value, &value), (TBillSecurityModes)value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBillAcceptorCli
	{
		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.BillAcceptorGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.BillAcceptorGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.BillAcceptorGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.BillAcceptorGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TBillAcceptorProtocols> GetAppropriateProtocols()
		{
			List<TBillAcceptorProtocols> items = new List<TBillAcceptorProtocols>();
			uint count = Module1.BillAcceptorGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TBillAcceptorProtocols)Module1.BillAcceptorGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetComPortBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetComPortBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetComPortNumber(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckJobId(IUpdatableValue<Id<CJob>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetCurrentCheckJobId(m_NativeConfigurator, m_Id.Value, &value), new Id<CJob>(value));
		}

		public virtual unsafe void GetDriverProtocol(IUpdatableValue<TBillAcceptorProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetDriverProtocol(m_NativeConfigurator, m_Id.Value, &value), (TBillAcceptorProtocols)value);
		}

		public virtual unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.BillAcceptorGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.BillAcceptorGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public virtual unsafe void GetIsDeviceOnline(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetIsDeviceOnline(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CBillAcceptor>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CBillAcceptor>(value));
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BillAcceptorGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BillAcceptorCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BillAcceptorIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BillAcceptorIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BillAcceptorIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}
	}
}
