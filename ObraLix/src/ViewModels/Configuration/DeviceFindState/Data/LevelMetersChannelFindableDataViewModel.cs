/*
 * Exposes the level meter channel search values to a view by forwarding each property to the
 * ILevelMetersChannelFindableData model given at construction. It covers address, baud rate and
 * port progress plus the number of tanks found, and adds no state or logic.
 */
using Catel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.LevelMeterChannel;

namespace ObraLix.ViewModels.Configuration.DeviceFindState.Data
{
    public class LevelMetersChannelFindableDataViewModel : GkViewModelBase
    {
        private readonly ILevelMetersChannelFindableData m_Data;

        public LevelMetersChannelFindableDataViewModel(ILevelMetersChannelFindableData Data)
        {
            // The model is required, because every property reads from it without a null check.
            Argument.IsNotNull("Data", Data);

            this.m_Data = Data;
        }

        /// <summary>
        /// The getters return the model's IValue objects instead of reading them, so bindings can
        /// follow changes of those values.
        /// </summary>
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

        /// <summary>
        /// The number of tanks found so far, taken from the model like the progress values.
        /// </summary>
        public IValue<uint?> TanksFound
        {
            get { return this.m_Data.TanksFound; }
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
    }
}
