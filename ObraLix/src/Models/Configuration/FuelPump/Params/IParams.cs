/*
 * Defines the fuel pump parameter contract: an updatable model over CPump that also supplies its
 * validators.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using System.Collections.Generic;
    using Common;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Common;

    public interface IParams : IUpdatableModel<CPump>
    {
        IEnumerable<IValidatable> GetValidators();
    }
}
