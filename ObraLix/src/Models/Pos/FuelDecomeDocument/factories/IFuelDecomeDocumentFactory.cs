using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Pos.FuelDecomeDocument.factories
{
    public interface IFuelDecomeDocumentFactory : IListManagerItemFactory<IFuelDecomeDocument, IGkFuelDecomeDocument, CDocument, IGkSalesFuelDecomeManager>
    {
    }
}
