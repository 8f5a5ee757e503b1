/*
 * Status of one category within a Gng session: its exchange state, validity and progress flags,
 * start and completion times, and error details, each read through an updatable value.
 */
using LibCoreCli;
using CoreCli;

namespace VelveTo.Office.Goods.GngSession
{
    public interface IGkGngSessionStatus
    {
        Result GetGngExchangeState(IUpdatableValue<GngExchangeState?> Value);
        Result IsDataValid(IUpdatableValue<bool> Value);
        Result IsExchangeInProgress(IUpdatableValue<bool> Value);
        Result IsExchangeComplete(IUpdatableValue<bool> Value);
        Result GetLastStartTime(IUpdatableValue<System.DateTime?> Value);
        Result GetLastCompleteTime(IUpdatableValue<System.DateTime?> Value);
        Result GetErrResult();
        Result GetErrMessage(IUpdatableValue<string> Value);
        /// <summary>
        /// Error items also come as a list, walked by count and index rather than through updatable
        /// values.
        /// </summary>
        System.UInt32 GetErrItemsCount();
        System.UInt32 GetErrItem(System.UInt32 Index);
    }
}
