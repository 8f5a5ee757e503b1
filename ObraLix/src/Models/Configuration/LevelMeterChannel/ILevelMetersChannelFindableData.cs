/*
 * For ports, baud rates and addresses, exposes a Current figure, a Total figure and a CurrentValue
 * figure, plus TanksFound. Every figure is a nullable uint IValue, so any of them may be unset.
 */
namespace ObraLix.Models.Configuration.LevelMeterChannel {
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Common;
	using ObraLix.Models.Configuration.Common.Findable.Data;

	public interface ILevelMetersChannelFindableData : IFindableData, IUpdatable {
		IValue<uint?> CurrentAddress { get; }
		IValue<uint?> CurrentBaudRate { get; }
		IValue<uint?> CurrentPort { get; }
		IValue<uint?> TotalAddresses { get; }
		IValue<uint?> TotalBaudRates { get; }
		IValue<uint?> TotalPorts { get; }
		IValue<uint?> TanksFound { get; }
		IValue<uint?> CurrentPortValue { get; }
		IValue<uint?> CurrentBaudRateValue { get; }
		IValue<uint?> CurrentAddressValue { get; }
	}
}
