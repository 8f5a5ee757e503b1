using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLix.Models.Pos.FuelDecomeDocument.factories;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelDecomeDocument
{
    public interface IFuelDecomeDocumentManager : IDocumentManager<IFuelDecomeDocument>
    {
    }
}
