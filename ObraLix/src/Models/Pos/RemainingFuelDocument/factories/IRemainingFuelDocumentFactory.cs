using CoreCs.BaseTypes;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.RemainingFuelDocument.factories
{
    public interface IRemainingFuelDocumentFactory : IListManagerItemFactory<IRemainingFuelDocument, IGkRemainingFuelDocument, CDocument, IGkSalesRemainingFuelManager>
    {
    }
}
