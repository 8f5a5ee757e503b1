/*
 * Declares two ways to create an IPayModeBinding for a document and IGkSalesFuelPriceManager: from
 * a pay mode id, or from a uint index together with an IGkFuelPriceDocument.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelPriceManager;

namespace ObraLix.Models.Pos.FuelPrice.factories
{
    public interface IPayModeBindingFactory
    {
        IPayModeBinding Create(Id<CPayMode> Id, Id<CDocument> DocumentId, IGkSalesFuelPriceManager GkSalesFuelPriceManager);
        IPayModeBinding Create(uint Index, Id<CDocument> DocumentId, IGkSalesFuelPriceManager GkSalesFuelPriceManager, IGkFuelPriceDocument Document);
    }
}
