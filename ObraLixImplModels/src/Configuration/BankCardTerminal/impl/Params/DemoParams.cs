/*
 * Holds a demo bank card terminal's chosen simulation kind and the kinds allowed for it, as
 * bindable model state for one terminal Id. UpdateBankCardTerminalParams refreshes both from the
 * terminal's demo params. SetSimulationKind writes only through the configurator, so the exposed
 * values change only on the next refresh.
 */
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;

using Catel;
using Catel.Collections;
using Catel.Data;

using LibCoreCli;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Helpers;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public partial class DemoParams : ParamsBase, IDemoParams
	{
		/// <summary>
		/// Readonly, so bindings to AppropriateSimulationKinds stay attached to the same instance
		/// while refreshes change only its contents.
		/// </summary>
		private readonly FastObservableCollection<TDemoBankCardTerminalSimulationKinds?> m_AppropriateSimulationKinds;
		private readonly ValidatableValue<TDemoBankCardTerminalSimulationKinds?> m_SimulationKind;

		public DemoParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) :
			base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_SimulationKind = new ValidatableValue<TDemoBankCardTerminalSimulationKinds?>();

			m_AppropriateSimulationKinds = new FastObservableCollection<TDemoBankCardTerminalSimulationKinds?>();
		}

		public IValidatableValue<TDemoBankCardTerminalSimulationKinds?> SimulationKind
		{
			get
			{
				return m_SimulationKind;
			}
		}

		public ObservableCollection<TDemoBankCardTerminalSimulationKinds?> AppropriateSimulationKinds
		{
			get
			{
				return m_AppropriateSimulationKinds;
			}
		}

		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			var Params = GkBankCardTerminal.GetDemoBankCardTerminalParams();
			// Hands over the model's own ValidatableValue instead of taking a returned value, so
			// the SimulationKind object seen by callers stays the same.
			Params.GetSimulationKind(m_SimulationKind);
			UpdateModelHelper.UpdateList(m_AppropriateSimulationKinds, Params.GetAppropriateSimulationKinds());
		}

		public Result SetSimulationKind(TDemoBankCardTerminalSimulationKinds? SimulationKind)
		{
			// A null kind fails at once without reaching the configurator.
			if (!SimulationKind.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetDemoBankCardTerminalSimulationKind(Id, SimulationKind.Value);
		}
	}
}
