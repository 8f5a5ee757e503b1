/*
 * Declares the binding of one pay mode to a document, with that mode's fuel prices in an
 * observable collection and nullable flags for whether cash and non-cash prices are needed.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelPrice
{
    public interface IPayModeBinding : IUpdatableModel<CPayMode>
    {
        Id<CDocument> DocumentId { get; }
        ObservableCollection<IFuelPrice> Prices { get; }
        IValue<bool?> IsNeedPriceCash { get; }
        IValue<bool?> IsNeedPriceNonCash { get; }
    }
}
