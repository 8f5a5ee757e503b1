/*
 * Creates fuel tank data objects. CreateItem takes the tank id before the document id, but passes
 * them to FuelTankData in the reverse order, document id first, together with the sales manager.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.RemainingFuelDocument.factories;
using ObraLixImpl.Models.Pos.RemainingFuelDocument.impl;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class FuelTankDataFactory : IFuelTankDataFactory
    {
        public IFuelTankData CreateItem(Id<CFuelTank> FuelTankId, Id<CDocument> Id, IGkSalesRemainingFuelManager SalesRemainingFuelManager)
        {
            return new FuelTankData(Id, FuelTankId, SalesRemainingFuelManager);
        }
    }
}
