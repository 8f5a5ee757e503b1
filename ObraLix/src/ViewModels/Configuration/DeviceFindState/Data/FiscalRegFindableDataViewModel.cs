/*
 * Exposes the fiscal register search values to a view by forwarding each property to the
 * IFiscalRegFindableData model given at construction; it adds no state or logic of its own.
 */
using Catel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FiscalReg;

namespace ObraLix.ViewModels.Configuration.DeviceFindState.Data
{
    public class FiscalRegFindableDataViewModel : GkViewModelBase
    {
        private readonly IFiscalRegFindableData m_Data;

        public FiscalRegFindableDataViewModel(IFiscalRegFindableData Data)
        {
            // The model is required, because every property reads from it without a null check.
            Argument.IsNotNull("Data", Data);

            this.m_Data = Data;
        }

        /// <summary>
        /// The getters return the model's IValue objects instead of reading them, so bindings can
        /// follow changes of those values.
        /// </summary>
        public IValue<uint?> CurrentBaudRate
        {
            get { return this.m_Data.CurrentBaudRate; }
        }

        public IValue<uint?> CurrentPort
        {
            get { return this.m_Data.CurrentPort; }
        }

        public IValue<uint?> TotalBaudRates
        {
            get { return this.m_Data.TotalBaudRates; }
        }

        public IValue<uint?> TotalPorts
        {
            get { return this.m_Data.TotalPorts; }
        }

        public IValue<uint?> CurrentPortValue
        {
            get { return this.m_Data.CurrentPortValue; }
        }

        public IValue<uint?> CurrentBaudRateValue
        {
            get { return this.m_Data.CurrentBaudRateValue; }
        }
    }
}
