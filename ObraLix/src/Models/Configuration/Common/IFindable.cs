/*
 * Device search contract: FindDevice and StopFindingDevice start and stop a search, while
 * read-only values expose whether it is running, whether it may start, its state as a nullable
 * Result, and search-specific data.
 */
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Common
{
    public interface IFindable
    {
        IValue<Result?> CurrentFindState { get; }

        IValue<bool?> IsFindRunning { get; }

        IValue<bool?> CanStartFind { get; }

        IValue<IFindableData> SpecificSearchData { get; }

        Result FindDevice();
        Result StopFindingDevice();
        void Reset();
    }
}
