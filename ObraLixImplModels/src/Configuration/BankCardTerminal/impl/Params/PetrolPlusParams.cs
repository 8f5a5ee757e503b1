/*
 * Mirrors a PetrolPlus bank card terminal's COM port number, baud rate, unconditional-return flag
 * and fuel kind to purse bindings as bindable model state for one terminal Id.
 * UpdateBankCardTerminalParams reads each value from the terminal's PetrolPlus params into the
 * fields, then reconciles the binding collection. Each Set method sends one value to the
 * configurator and leaves the local fields untouched until the next refresh. Null arguments to the
 * setters return Result.Fail before any configurator call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using CoreCli;

using LibCoreCli;

using Catel;
using Catel.Collections;
using Catel.Linq;
using Catel.Data;
using Catel.MVVM;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using VelveTo.Configurator.BankCardTerminal;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public partial class PetrolPlusParams : ParamsBase, IPetrolPlusParams
	{
		public PetrolPlusParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) :
			base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_ComPortNumber = new ValidatableValue<uint?>();
			m_ComPortBaudRate = new ValidatableValue<uint?>();
			m_IsUnconditionalReturn = new ValidatableValue<bool?>();
			// Инициализируем список доступных привязок
			FuelKindToPurseBindings = new ObservableCollection<IPetrolPlusFuelKindToPurseBinding>();
		}

		#region Общие параметры и методы для PetrolPlus

		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			var Params = GkBankCardTerminal.GetPetrolPlusBankCardTerminalParams();
			Params.GetComPortNumber(m_ComPortNumber);
			Params.GetComPortBaudRate(m_ComPortBaudRate);
			Params.GetIsUnconditionalReturn(m_IsUnconditionalReturn);
			// Bindings are reconciled last; a null params object leaves the collection as it was.
			UpdateFuelKindToPurseBinding(Params);
		}

		public IValidatableValue<uint?> ComPortNumber
		{
			get
			{
				return m_ComPortNumber;
			}
		}

		public IValidatableValue<uint?> ComPortBaudRate
		{
			get
			{
				return m_ComPortBaudRate;
			}
		}

	
		public IValidatableValue<bool?> IsUnconditionalReturn
		{
			get
			{
				return m_IsUnconditionalReturn;
			}
		}

		public Result SetComPortNumber(uint? ComPortNumber)
		{
			if (!ComPortNumber.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetPetrolPlusBankCardTerminalComPortNumber(Id, ComPortNumber.Value);
		}

		public Result SetComPortBaudRate(uint? ComPortBaudRate)
		{
			if (!ComPortBaudRate.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetPetrolPlusBankCardTerminalComPortBaudRate(Id, ComPortBaudRate.Value);
		}

	
		public Result SetIsUnconditionalReturn(bool? IsUnconditionalReturn)
		{
			if (!IsUnconditionalReturn.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetPetrolPlusBankCardTerminalIsUnconditionalReturn(Id, IsUnconditionalReturn.Value);
		}

		/// <summary>
		/// Assigned only in the constructor, so refreshes change its contents and never the
		/// instance.
		/// </summary>
		public ObservableCollection<IPetrolPlusFuelKindToPurseBinding> FuelKindToPurseBindings { get; private set; }

		#endregion

		private readonly ValidatableValue<uint?> m_ComPortNumber;
		private readonly ValidatableValue<uint?> m_ComPortBaudRate;
		private readonly ValidatableValue<bool?> m_IsUnconditionalReturn;

		// Привязка видов топлива к кошелькам
		private void UpdateFuelKindToPurseBinding(IGkPetrolPlusBankCardTerminalParams PetrolPlusParams)
		{
			if (null == PetrolPlusParams)
				return;
			// Перечень идентификаторов привязок в конфигурации
			List<Id<CFuelKind>> Ids = new List<Id<CFuelKind>>();
			uint i = 0;
			// Count is read once before the loop; an index whose binding is null is skipped, so
			// Ids can end up shorter than Count.
			for (uint Count = PetrolPlusParams.GetFuelKindPurseBindingsCount(); i < Count; i++)
			{
				IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding Binding = PetrolPlusParams.GetFuelKindPurseBindings(i);
				if (null == Binding)
					continue;
				ValidatableValue<Id<CFuelKind>> ValidatableId = new ValidatableValue<Id<CFuelKind>>();
				Binding.GetId(ValidatableId);
				Ids.Add(ValidatableId.Value);
			}
			// Both diffs compare the existing bindings, keyed by FuelKindId, with the freshly read
			// Ids; the existing objects are kept only when both come back empty.
			IList<Id<CFuelKind>> Added = DiffResolver.Added(FuelKindToPurseBindings, Ids, Binding => Binding.FuelKindId);
			IList<IPetrolPlusFuelKindToPurseBinding> Removed = DiffResolver.Removed(FuelKindToPurseBindings, Ids, Binding => Binding.FuelKindId);
			// Если ничего не было изменено, обновляем все привязки и выходим
			if ((0 == Added.Count) && (0 == Removed.Count))
			{
				// With no change each existing binding refreshes itself in place, so objects
				// already bound in a view survive the refresh.
				FuelKindToPurseBindings.ForEach(Binding => Binding.Update());
				return;
			}
			// если были изменения, то очищаем список и заполняем заново
			FuelKindToPurseBindings.Clear();


			// заполняем заново
			Ids.ForEach(FuelKindId =>
			{
				// Any change rebuilds every binding in configuration order, even those whose fuel
				// kind was already present; each new binding is updated before it is added, so it
				// appears with its values already loaded.
				PetrolPlusFuelKindToPurseBinding Binding = new PetrolPlusFuelKindToPurseBinding(
					Id,
					m_GkBankCardTerminalConfigurator,
					FuelKindId);
				Binding.Update();
				FuelKindToPurseBindings.Add(Binding);
			});
		}
	}
}
