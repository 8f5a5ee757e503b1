// Members of the configurator wrappers in CBarcodeCollectorConfiguratorCli.cs that read and change their item through the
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
using VelveTo.Configurator.BarcodeCollector;
using CoreCs;
using VelveTo.Common;

namespace VelveTo.Configurator.impl
{
	partial class CBarcodeCollectorCipherLabParamsCli
	{
		public virtual unsafe void GetBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCipherLabParamsGetBaudRate(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCipherLabParamsGetComPort(m_Configurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetConnectionType(IUpdatableValue<TConnectionType?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCipherLabParamsGetConnectionType(m_Configurator, m_Id.Value, &value), (TConnectionType)value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBarcodeCollectorAtolParamsCli
	{
		public virtual unsafe void GetUrl(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorAtolParamsGetUrl(m_Configurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBarcodeCollectorConfiguratorCli
	{
		public virtual unsafe Result CheckDeviceState(Id<CBarcodeCollector> Id)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorCheckDeviceState(m_BarcodeCollectorConfigurator, Id.Value));
		}

		public virtual unsafe Result EnumDevices(Id<CBarcodeCollector> Id)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorEnumDevices(m_BarcodeCollectorConfigurator, Id.Value));
		}

		public virtual unsafe Result SetAtolBarcodeCollectorUrl(Id<CBarcodeCollector> Id, string Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetAtolBarcodeCollectorUrl(m_BarcodeCollectorConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetCipherLabBarcodeCollectorBaudRate(Id<CBarcodeCollector> Id, uint Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorBaudRate(m_BarcodeCollectorConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetCipherLabBarcodeCollectorComPort(Id<CBarcodeCollector> Id, uint Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorComPort(m_BarcodeCollectorConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetCipherLabBarcodeCollectorConnectionType(Id<CBarcodeCollector> Id, TConnectionType Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetCipherLabBarcodeCollectorConnectionType(m_BarcodeCollectorConfigurator, Id.Value, (int)Value));
		}

		public virtual unsafe Result SetCleverenceBarcodeCollectorDeviceId(Id<CBarcodeCollector> Id, string Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorDeviceId(m_BarcodeCollectorConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetCleverenceBarcodeCollectorUrl(Id<CBarcodeCollector> Id, string Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetCleverenceBarcodeCollectorUrl(m_BarcodeCollectorConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetDriverProtocol(Id<CBarcodeCollector> Id, TBarcodeCollectorProtocols Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetDriverProtocol(m_BarcodeCollectorConfigurator, Id.Value, (int)Value));
		}

		public virtual unsafe Result SetModuleId(Id<CBarcodeCollector> Id, Id<CModule> Value)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetModuleId(m_BarcodeCollectorConfigurator, Id.Value, Value.Value));
		}

		public virtual unsafe Result SetNum(Id<CBarcodeCollector> Id, Num<CBarcodeCollector> Num)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorSetNum(m_BarcodeCollectorConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result StopCheckingDeviceState(Id<CBarcodeCollector> Id)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorStopCheckingDeviceState(m_BarcodeCollectorConfigurator, Id.Value));
		}

		public virtual unsafe Result AddItem(out Id<CBarcodeCollector> NewId)
		{
			uint NewIdNative;
			int result = Module1.BarcodeCollectorConfiguratorAddItem(m_BarcodeCollectorConfigurator, &NewIdNative);
			NewId = new Id<CBarcodeCollector>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.BarcodeCollectorConfiguratorCanAccess(m_BarcodeCollectorConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.BarcodeCollectorConfiguratorGetAllErrorsCount(m_BarcodeCollectorConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.BarcodeCollectorConfiguratorGetAllErrorsItem(m_BarcodeCollectorConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.BarcodeCollectorConfiguratorGetErrorsCount(m_BarcodeCollectorConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.BarcodeCollectorConfiguratorGetErrorsItem(m_BarcodeCollectorConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CBarcodeCollector> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.BarcodeCollectorConfiguratorGetItemId(m_BarcodeCollectorConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CBarcodeCollector>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.BarcodeCollectorConfiguratorGetItemsCount(m_BarcodeCollectorConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.BarcodeCollectorConfiguratorHasError(m_BarcodeCollectorConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CBarcodeCollector> Id)
		{
			return new Result(Module1.BarcodeCollectorConfiguratorRemoveItem(m_BarcodeCollectorConfigurator, Id.Value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBarcodeCollectorCleverenceParamsCli
	{
		public virtual unsafe void GetDeviceId(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCleverenceParamsGetDeviceId(m_Configurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetUrl(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCleverenceParamsGetUrl(m_Configurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CBarcodeCollectorCli
	{
		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.BarcodeCollectorGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.BarcodeCollectorGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<string> GetAppropriateCleverenceDevices()
		{
			List<string> items = new List<string>();
			uint count = Module1.BarcodeCollectorGetAppropriateCleverenceDevicesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(UpdateHelper.ToManagedString(Module1.BarcodeCollectorGetAppropriateCleverenceDevicesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.BarcodeCollectorGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.BarcodeCollectorGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TBarcodeCollectorProtocols> GetAppropriateProtocols()
		{
			List<TBarcodeCollectorProtocols> items = new List<TBarcodeCollectorProtocols>();
			uint count = Module1.BarcodeCollectorGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TBarcodeCollectorProtocols)Module1.BarcodeCollectorGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetCanCheckConnection(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetCanCheckConnection(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanEnumDevices(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetCanEnumDevices(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetDriverProtocol(IUpdatableValue<TBarcodeCollectorProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetDriverProtocol(m_NativeConfigurator, m_Id.Value, &value), (TBarcodeCollectorProtocols)value);
		}

		public virtual unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.BarcodeCollectorGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.BarcodeCollectorGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CBarcodeCollector>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CBarcodeCollector>(value));
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.BarcodeCollectorIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}
	}
}
