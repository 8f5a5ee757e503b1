/*
 * One row in a fuel pump binding list, showing the pump's number and protocol. Its check state
 * adds or removes the pump's id in the parameters held by the binding context. State starts from
 * the context's IsSelected value and writes through SetPump, with async mode off.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
    public class TsTerminalFuelPumpBindingItemViewModel : GkViewModelBase
    {
        private readonly FuelPumpsBindingContext m_Context;

		public TsTerminalFuelPumpBindingItemViewModel(
			FuelPumpsBindingContext Context,
			CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory
        )
        {
            Catel.Argument.IsNotNull("Context", Context);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_Context = Context;
			
			State =
				ValueEditorFactory.Create(
					m_Context.IsSelected,

					param => SetPump(param),
					"TsTerminalFuelPumpBindingItemViewModel_SetPump"
				)
				.Async(
					EditorAsyncMode.Off
				)
				.Build();
        }

        public CoreCs.Values.common.Value.IValidatableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump>> Num
        {
            get { return m_Context.FuelPump.Num; }
        }
		
        public CoreCs.Values.common.Value.IValidatableValue<VelveTo.Configurator.TPumpProtocols?> Protocol
        {
            get { return m_Context.FuelPump.Protocol; }
        }

        public CoreCs.Values.common.ValueEditor.IValueEditor<bool> State
        {
			get;
			private set;
        }

        /// <summary>
        /// True calls SetPumpIdsAdd and false calls SetPumpIdsRemove, both with this pump's id.
        /// Their Result is returned to the State editor as is.
        /// </summary>
        private CoreCli.Result SetPump(
            bool IsSelected
        )
        {
            if (IsSelected)
            {
				return m_Context.Params.SetPumpIdsAdd(m_Context.FuelPump.Id);
            }
            else
            {
				return m_Context.Params.SetPumpIdsRemove(m_Context.FuelPump.Id);
            }
        }
    }
}
