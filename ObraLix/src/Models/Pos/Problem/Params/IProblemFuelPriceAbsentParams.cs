using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом отсутствует план.цена
    /// </summary>
    public interface IProblemFuelPriceAbsentParams : IParams
    {
        /// <summary>
        /// Id вида топлива для отсутствующей плановой цены
        /// </summary>
        IValue<Id<CFuelKind>> FuelKindId { get; }

        /// <summary>
        /// Id формы оплаты для отсутствующей плановой цены
        /// </summary>
        IValue<Id<CPayMode>> PayModeId { get; }
    }
}
