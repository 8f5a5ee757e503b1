using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FuelIncomeManager;
using ObraLix.Models.Pos.FuelIncomeDocument.factories;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelIncomeDocument
{
    public interface IFuelIncomeDocumentManager : IDocumentManager<IFuelIncomeDocument>
    {
    }
}
