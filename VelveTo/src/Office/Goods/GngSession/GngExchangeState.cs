/*
 * Exchange states, each defined as an offset below ExchangeState_LastValue.
 */
namespace VelveTo.Office.Goods.GngSession
{
    public enum GngExchangeState
    {
        /// <summary>
        /// With this at 4, the states are Complete 3, InProgress 2, NoData 1 and Undefined 0.
        /// </summary>
        ExchangeState_LastValue = 4,
        ExchangeComplete = (ExchangeState_LastValue - 1),
        ExchangeInProgress = (ExchangeState_LastValue - 2),
        NoData = (ExchangeState_LastValue - 3),
        ExchangeStateUndefined = (ExchangeState_LastValue - 4)
    };
}
