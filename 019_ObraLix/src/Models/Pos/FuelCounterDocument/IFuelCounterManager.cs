using CoreCli.Log;
using CoreCs.Services;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelCounterDocument
{
    public interface IFuelCounterManager : IDocumentManager<IFuelCounterDocument>
    {
    }
}
