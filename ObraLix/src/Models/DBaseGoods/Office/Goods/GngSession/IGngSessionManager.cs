/*
 * Describes a manager for one GNG exchange session that exposes its state as IValue properties:
 * data validity, progress and completion flags, start and completion times, the last Result and
 * error text. It also holds one status object for each data set in the exchange. Callers start a
 * run with StartGngSession, which returns a Result, and can subscribe to SessionUpdated.
 */
using System;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    public interface IGngSessionManager : IManager, IDisposable
    {
        IValue<bool> IsDataValid { get; }
        IValue<bool> IsExchangeInProgress { get; }
        IValue<bool> IsExchangeComplete { get; }
        IValue<Result?> IsCanStartSession { get; }
        IValue<DateTime?> LastStartTime { get; }
        IValue<DateTime?> LastCompleteTime { get; }
        IValue<Result?> LastResult { get; }
        IValue<string> ErrMessage { get; }
        INodesStatus NodesStatus { get; }
        IDepartmentsStatus DepartmentsStatus { get; }
        IUnitsStatus UnitsStatus { get; }
        ICountriesStatus CountriesStatus { get; }
        IGoodsListStatus GoodsListStatus { get; }
        IDocActivationStatus DocActivationStatus { get; }
        IGngDocsStatus GngDocsStatus { get; }
        ISalesListStatus SalesListStatus { get; }

        Result StartGngSession();

        event EventHandler<EventArgs> SessionUpdated;
    }
}
