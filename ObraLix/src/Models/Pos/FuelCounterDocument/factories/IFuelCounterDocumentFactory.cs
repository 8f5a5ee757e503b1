using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.FuelCounterDocument.factories
{
    public interface IFuelCounterDocumentFactory : IListManagerItemFactory<IFuelCounterDocument, IGkFuelCounterDocument, CDocument, IGkSalesFuelCounterManager>
    {
    }
}
