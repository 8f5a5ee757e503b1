/*
 * Declares creation of an IFuelPrice for one document, pay mode and fuel kind, handed the
 * IGkSalesFuelPriceManager the caller supplies.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelPriceManager;

namespace ObraLix.Models.Pos.FuelPrice.factories
{
    public interface IFuelPriceFactory
    {
        IFuelPrice CreateItem(Id<CDocument> DocumentId, Id<CPayMode> Id, Id<CFuelKind> FuelKind, IGkSalesFuelPriceManager FuelPriceManager);
    }
}
