using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.FuelPrice.factories
{
    public interface IFuelPriceDocumentFactory : IListManagerItemFactory<IFuelPriceDocument, IGkFuelPriceDocument, CDocument, IGkSalesFuelPriceManager>
    {
    }
}
