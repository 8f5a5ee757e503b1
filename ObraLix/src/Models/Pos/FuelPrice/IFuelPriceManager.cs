/*
 * Declares the manager of fuel price documents. It adds to IDocumentManager a nullable
 * IsBradetoProtocolValid flag and StartBradetoProtocolSeance, which reports its outcome as a
 * Result.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.FuelPrice
{
    public interface IFuelPriceManager : IDocumentManager<IFuelPriceDocument>
    {
        IValue<bool?> IsBradetoProtocolValid { get; }
        Result StartBradetoProtocolSeance();
    }
}
