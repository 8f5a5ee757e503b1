using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.Common
{
    public interface IConfiguratorModel<TId> : IUpdatableModel<TId>
        where TId : struct
    {
        IValue<bool?> HasValidationErrors { get; }

        IValue<bool?> HasValidationWarnings { get; }

        ObservableCollection<Result> Errors { get; }

        ObservableCollection<Result> Warnings { get; }

        IValue<bool?> IsDeleted { get; }

        IValue<bool?> CanBeDeleted { get; }

        IValue<bool?> IsAdded { get; }

        IValue<bool?> IsChanged { get; }

        Id<TId> Id { get; }
    }
}
