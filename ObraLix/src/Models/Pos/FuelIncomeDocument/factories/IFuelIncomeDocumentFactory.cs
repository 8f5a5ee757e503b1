using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.FuelIncomeDocument.factories
{
    public interface IFuelIncomeDocumentFactory : IListManagerItemFactory<IFuelIncomeDocument, IGkFuelIncomeDocument, CDocument, IGkSalesFuelIncomeManager>
    {
    }
}
