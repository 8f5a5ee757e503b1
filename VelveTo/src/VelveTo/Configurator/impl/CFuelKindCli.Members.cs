// Members of the configurator wrappers in CFuelKindCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using System.Collections;
using CoreCs;
using VelveTo.Configurator;
using System.Windows.Media;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.impl
{
	partial class CFuelKindCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelKindCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.FuelKindGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.FuelKindGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelKindIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelKindIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.FuelKindIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<TTaxSystem> GetAppropriateTaxSystems()
		{
			List<TTaxSystem> items = new List<TTaxSystem>();
			uint count = Module1.FuelKindGetAppropriateTaxSystemsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TTaxSystem)Module1.FuelKindGetAppropriateTaxSystemsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetChequeName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetChequeName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetFuelCfg(IUpdatableValue<TFuelKindFuelCfg?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetFuelCfg(m_NativeConfigurator, m_Id.Value, &value), (TFuelKindFuelCfg)value);
		}

		public virtual unsafe void GetFullName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetFullName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetIkpuCode(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetIkpuCode(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetInnCode(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetInnCode(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetIsDuty(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetIsDuty(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetKazakhGtin(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetKazakhGtin(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetKazakhNtin(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetKazakhNtin(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetNum(IUpdatableValue<Num<CFuelKind>> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetNum(m_NativeConfigurator, m_Id.Value, &value), new Num<CFuelKind>(value));
		}

		public virtual unsafe void GetOwnerCode(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetOwnerCode(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetPackCode(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetPackCode(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetShortName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetShortName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTaxSystem(IUpdatableValue<TTaxSystem?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.FuelKindGetTaxSystem(m_NativeConfigurator, m_Id.Value, &value), (TTaxSystem)value);
		}
	}
}
