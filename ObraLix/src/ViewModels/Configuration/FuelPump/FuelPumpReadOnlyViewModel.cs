/*
 * Exposes a fuel pump model to the view without any editors. Each property forwards to the wrapped
 * model on every read, so the view always sees what the model currently returns.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Values.common.Value;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Models.Configuration.FuelPump;
using VelveTo.Configurator;


namespace ObraLix.ViewModels.Configuration.FuelPump
{
	/// <summary>
	/// ViewModel for the <see cref="FuelPump"/> model.
	/// </summary>
	public class FuelPumpReadOnlyViewModel : GkViewModelBase
	{
        /// <summary>
        /// The wrapped model, stored as given.
        /// </summary>
        private readonly IFuelPump m_FuelPump;

        public FuelPumpReadOnlyViewModel(IFuelPump FuelPump)
        {
            m_FuelPump = FuelPump;
        }

        public Id<CPump> Id
        {
            get { return m_FuelPump.Id; }
        }

        public IValue<Num<CPump>> Num
        {
            get { return m_FuelPump.Num; }
        }

        public IValue<TPumpProtocols?> Protocol { get { return m_FuelPump.Protocol; } }
        /// <summary>
        /// Passed through as a validatable value, so the model's validation state for the address
        /// reaches the view.
        /// </summary>
        public IValidatableValue<uint?> Address { get { return m_FuelPump.Address; } }
	}
}
