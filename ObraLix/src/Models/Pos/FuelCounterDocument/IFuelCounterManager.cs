using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelCounterDocument
{
    public interface IFuelCounterManager : IDocumentManager<IFuelCounterDocument>
    {
    }
}
