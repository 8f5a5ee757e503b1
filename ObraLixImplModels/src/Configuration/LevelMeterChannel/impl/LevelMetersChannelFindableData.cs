/*
 * Holds the progress of a device search for one level-meter channel. This covers the position and
 * total among addresses, baud rates and ports, the port, baud rate and address values being tried,
 * and the number of tanks found. UpdateSpecificParams copies these counters from the gateway item
 * into value holders. Reset puts them back to a start state. Both keep the three totals from being
 * left at zero.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLixImpl.Models.Configuration.Common.Findable.Data.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeterChannel.impl
{
	internal class LevelMetersChannelFindableData : FindableDataBase<CLevelMeterChannel, IGkLevelMeterChannel, IGkConfigurator<CLevelMeterChannel>>, ILevelMetersChannelFindableData
	{
		public LevelMetersChannelFindableData(Id<CLevelMeterChannel> Id, IGkConfigurator<CLevelMeterChannel> ItemSource)
			: base(Id, ItemSource)
		{
		}

		//------------------------------------------------------------------------
		public IValue<uint?> CurrentAddress { get { return m_CurrentAddress; } }
		public IValue<uint?> CurrentBaudRate { get { return m_CurrentBaudRate; } }
		public IValue<uint?> CurrentPort { get { return m_CurrentPort; } }
		public IValue<uint?> TotalAddresses { get { return m_TotalAddresses; } }
		public IValue<uint?> TotalBaudRates { get { return m_TotalBaudRates; } }
		public IValue<uint?> TotalPorts { get { return m_TotalPorts; } }
		public IValue<uint?> TanksFound { get { return m_TanksFound; } }
		public IValue<uint?> CurrentPortValue { get { return m_CurrentPortValue; } }
		public IValue<uint?> CurrentBaudRateValue { get { return m_CurrentBaudRateValue; } }
		public IValue<uint?> CurrentAddressValue { get { return m_CurrentAddressValue; } }

		//------------------------------------------------------------------------
		protected override void UpdateSpecificParams(IGkLevelMeterChannel Item)
		{
			// As in the channel model, each getter is handed the holder to fill, so consumers
			// bound to the properties see the new values in place.
			Item.GetCheckCurrentAddress(m_CurrentAddress);
			Item.GetCheckCurrentBaudRate(m_CurrentBaudRate);
			Item.GetCheckCurrentPort(m_CurrentPort);
			Item.GetCheckTotalAddresses(m_TotalAddresses);
			Item.GetCheckTotalBaudRates(m_TotalBaudRates);
			Item.GetCheckTotalPorts(m_TotalPorts);
			Item.GetCheckTanksFound(m_TanksFound);
			Item.GetCheckCurrentAddressValue(m_CurrentAddressValue);
			Item.GetCheckCurrentBaudRateValue(m_CurrentBaudRateValue);
			Item.GetCheckCurrentPortValue(m_CurrentPortValue);

			// Totals are copied first and then checked. A total reported as 0, for example 0
			// ports, is raised to 1, so after an update a zero total never reaches consumers.
			// Other totals are left as reported.
			if (m_TotalBaudRates.GetVal() == 0)
				m_TotalBaudRates.Value = 1;
			if (m_TotalAddresses.GetVal() == 0)
				m_TotalAddresses.Value = 1;
			if (m_TotalPorts.GetVal() == 0)
				m_TotalPorts.Value = 1;
		}

		//------------------------------------------------------------------------
		public override void Reset()
		{
			// Current positions, tried values and the tank count go back to null. The totals go to
			// 1 rather than null, which matches the floor applied in UpdateSpecificParams.
			m_CurrentAddress.Value = null;
			m_CurrentBaudRate.Value = null;
			m_CurrentPort.Value = null;
			m_TotalAddresses.Value = 1;
			m_TotalBaudRates.Value = 1;
			m_TotalPorts.Value = 1;
			m_CurrentPortValue.Value = null;
			m_CurrentBaudRateValue.Value = null;
			m_CurrentAddressValue.Value = null;
			m_TanksFound.Value = null;
		}
    
    //------------------------------------------------------------------------
    private readonly ValidatableValue<uint?> m_CurrentAddress = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_CurrentBaudRate = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_CurrentPort = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_TotalAddresses = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_TotalBaudRates = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_TotalPorts = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_TanksFound = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_CurrentPortValue = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_CurrentBaudRateValue = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_CurrentAddressValue = new ValidatableValue<uint?>();
	}
}
