using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelDecomeDocument
{
    public interface IFuelDecomeDocumentManager : IDocumentManager<IFuelDecomeDocument>
    {
    }
}
