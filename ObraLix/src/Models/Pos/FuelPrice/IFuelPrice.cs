/*
 * Declares one fuel price entry, keyed by document, pay mode and fuel kind, with a cash and a
 * non-cash price beside their old values. Only the current prices have setters, and Update takes
 * an ItemsListChangedData to refresh the entry.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.FuelPriceManager;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.FuelPrice
{
    public interface IFuelPrice : IObservableObject
    {
        Id<CDocument> DocumentId { get; }
        Id<CPayMode> PayMode { get; }
        Id<CFuelKind> FuelKind { get; }
        IPrice PriceCash { get; }
        IPrice PriceNonCash { get; }
        IPrice OldPriceCash { get; }
        IPrice OldPriceNonCash { get; }
        CoreCli.Result SetPriceCash(MeasureData<IPrice> Price);
        CoreCli.Result SetPriceNonCash(MeasureData<IPrice> Price);
        void Update(ItemsListChangedData UpdateData);
    }
}
