/*
 * Exposes the pump channel search values by forwarding properties to the IPumpsChannelFindableData
 * model. It also derives one value of its own, IsReady. The constructor subscribes to the model's
 * CurrentPort and IsAdvanced values, and both handlers only ever set IsReady to true. OnClosing
 * removes both subscriptions before base closing runs. Nothing here sets IsReady back to false, so
 * once ready it stays ready for the life of this view model.
 */
namespace ObraLix.ViewModels.Configuration.DeviceFindState.Data
{
    using System.Collections.ObjectModel;
    using Catel;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Configuration.FuelPumpChannel;

    public class PumpsChannelFindableDataViewModel : GkViewModelBase
    {
        private readonly IPumpsChannelFindableData m_Data;
        /// <summary>
        /// Written only by the two change handlers below, and only with true.
        /// </summary>
        private readonly EditableValue<bool?> m_IsReady = new EditableValue<bool?>();

        public PumpsChannelFindableDataViewModel(IPumpsChannelFindableData Data)
        {
            // The model is required, because the constructor subscribes to its values right away.
            Argument.IsNotNull("Data", Data);

            this.m_Data = Data;

            // These subscriptions must match the removals in OnClosing, or the model keeps calling
            // into a closed view model.
            this.m_Data.CurrentPort.ValueChanged += this.CurrentPortOnValueChanged;
            this.m_Data.IsAdvanced.ValueChanged += this.IsAdvancedOnValueChanged;
        }

        public IValue<uint?> CurrentAddress
        {
            get { return this.m_Data.CurrentAddress; }
        }

        public IValue<uint?> CurrentBaudRate
        {
            get { return this.m_Data.CurrentBaudRate; }
        }

        public IValue<uint?> CurrentPort
        {
            get { return this.m_Data.CurrentPort; }
        }

        public IValue<uint?> TotalAddresses
        {
            get { return this.m_Data.TotalAddresses; }
        }

        public IValue<uint?> TotalBaudRates
        {
            get { return this.m_Data.TotalBaudRates; }
        }

        public IValue<uint?> TotalPorts
        {
            get { return this.m_Data.TotalPorts; }
        }

        public IValue<uint?> PumpsFound
        {
            get { return this.m_Data.PumpsFound; }
        }

        public IValue<uint?> CurrentPortValue
        {
            get { return this.m_Data.CurrentPortValue; }
        }

        public IValue<uint?> CurrentBaudRateValue
        {
            get { return this.m_Data.CurrentBaudRateValue; }
        }

        public IValue<uint?> CurrentAddressValue
        {
            get { return this.m_Data.CurrentAddressValue; }
        }

        /// <summary>
        /// This is the derived flag, not a model value: it turns true once a positive port is
        /// reported or advanced mode is switched on.
        /// </summary>
        public IValue<bool?> IsReady
        {
            get { return this.m_IsReady; }
        }

        public IValue<bool?> IsAdvanced
        {
            get { return this.m_Data.IsAdvanced; }
        }

        public ObservableCollection<IPumpSearchProgress> PumpsSearchProgress
        {
            get { return this.m_Data.PumpsSearchProgress; }
        }

        private void CurrentPortOnValueChanged(object Sender, System.EventArgs EventArgs)
        {
            var CurrentPort = this.m_Data.CurrentPort.Value;

            // A null port compares false with > 0, so null or 0 leaves IsReady unchanged, while a
            // port of 3, for example, sets it true.
            if (CurrentPort > 0 && CurrentPort != null)
            {
                this.m_IsReady.Value = true;
            }
        }

        private void IsAdvancedOnValueChanged(object Sender, System.EventArgs Args)
        {
            // Turning IsAdvanced off does not undo an earlier true.
            if (this.m_Data.IsAdvanced.GetVal())
            {
                this.m_IsReady.Value = true;
            }
        }

        /// <summary>
        /// Detaches from the model before base closing runs.
        /// </summary>
        protected override void OnClosing()
        {
            this.m_Data.CurrentPort.ValueChanged -= this.CurrentPortOnValueChanged;
            this.m_Data.IsAdvanced.ValueChanged -= this.IsAdvancedOnValueChanged;

            base.OnClosing();
        }
    }
}
