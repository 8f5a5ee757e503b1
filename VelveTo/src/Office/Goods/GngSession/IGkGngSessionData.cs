/*
 * Reports the state of a Gng exchange session, both as a whole and for each category: nodes,
 * departments, units, countries, goods list, document activation, Gng documents and sales list.
 * Each category has a status getter that returns an IGkGngSessionStatus. Five of the categories
 * also have counters of removed, added and changed items. Scalar values reach the caller through
 * an IUpdatableValue argument, and each such getter also returns a Result of its own. Counts and
 * times are nullable types, so a value can be absent.
 */
using LibCoreCli;
using System;
using CoreCli;

namespace VelveTo.Office.Goods.GngSession
{
    public interface IGkGngSessionData
    {
        Result IsDataValid(IUpdatableValue<bool> Value);
        Result IsExchangeInProgress(IUpdatableValue<bool> Value);
        Result IsExchangeComplete(IUpdatableValue<bool> Value);
        /// <summary>
        /// The value type here is a nullable Result rather than a bool, so the answer to whether a
        /// session may start is carried as a Result.
        /// </summary>
        Result IsCanStartSession(IUpdatableValue<Result?> Value);
        Result GetLastStartTime(IUpdatableValue<DateTime?> Value);
        Result GetLastCompleteTime(IUpdatableValue<DateTime?> Value);
        /// <summary>
        /// Unlike the other Result getters, this one takes no argument, and the Result it returns
        /// is itself the value.
        /// </summary>
        Result GetErrResult();
        Result GetErrMessage(IUpdatableValue<String> Value);
        IGkGngSessionStatus GetNodesStatus();
        Result GetNodesRemoved(IUpdatableValue<UInt32?> Value);
        Result GetNodesAdded(IUpdatableValue<UInt32?> Value);
        Result GetNodesChanged(IUpdatableValue<UInt32?> Value);
        IGkGngSessionStatus GetDepartmentsStatus();
        Result GetDepartmentsRemoved(IUpdatableValue<UInt32?> Value);
        Result GetDepartmentsAdded(IUpdatableValue<UInt32?> Value);
        Result GetDepartmentsChanged(IUpdatableValue<UInt32?> Value);
        IGkGngSessionStatus GetUnitsStatus();
        Result GetUnitsRemoved(IUpdatableValue<UInt32?> Value);
        Result GetUnitsAdded(IUpdatableValue<UInt32?> Value);
        Result GetUnitsChanged(IUpdatableValue<UInt32?> Value);
        IGkGngSessionStatus GetCountriesStatus();
        Result GetCountriesRemoved(IUpdatableValue<UInt32?> Value);
        Result GetCountriesAdded(IUpdatableValue<UInt32?> Value);
        Result GetCountriesChanged(IUpdatableValue<UInt32?> Value);
        IGkGngSessionStatus GetGoodsListStatus();
        Result GetGoodsListRemoved(IUpdatableValue<UInt32?> Value);
        Result GetGoodsListAdded(IUpdatableValue<UInt32?> Value);
        Result GetGoodsListChanged(IUpdatableValue<UInt32?> Value);
        /// <summary>
        /// Document activation reports only an activated count, and Gng documents report only
        /// removed and added counts.
        /// </summary>
        IGkGngSessionStatus GetDocActivationStatus();
        Result GetDocActivationActivated(IUpdatableValue<UInt32?> Value);
        IGkGngSessionStatus GetGngDocsStatus();
        Result GetGngDocsRemoved(IUpdatableValue<UInt32?> Value);
        Result GetGngDocsAdded(IUpdatableValue<UInt32?> Value);
        /// <summary>
        /// The sales list reports no counts, only the time of the last sale.
        /// </summary>
        IGkGngSessionStatus GetSalesListStatus();
        Result GetSalesListLastSale(IUpdatableValue<DateTime?> Value);
    }
}
