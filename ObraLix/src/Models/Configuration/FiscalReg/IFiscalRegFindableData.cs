/*
 * Search data for a fiscal register, exposing the current and total counts of ports and baud rates
 * plus the current port and baud-rate values, all as read-only nullable numbers.
 */
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IFiscalRegFindableData : IFindableData, IUpdatable
    {
		IValue<uint?> CurrentBaudRate { get; }
        IValue<uint?> CurrentPort { get; }
        IValue<uint?> TotalBaudRates { get; }
        IValue<uint?> TotalPorts { get; }
        IValue<uint?> CurrentPortValue { get; }
        IValue<uint?> CurrentBaudRateValue { get; }
    }
}
