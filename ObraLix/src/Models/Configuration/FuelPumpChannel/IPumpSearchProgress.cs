/*
 * Groups four read-only nullable counters for pump search progress, including the COM port number
 * they belong to.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IPumpSearchProgress
    {
        IValue<uint?> AddressCount { get; }
        IValue<uint?> CurrentAddress { get; }
        IValue<uint?> PumpsFound { get; }
        IValue<uint?> ComPortNumber { get; }
    }
}
