using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом пользователь не в смене
    /// </summary>
    public interface IProblemUserNotInShiftParams : IParams
    {
        /// <summary>
        /// Id пользователя не в смене
        /// </summary>
        IValue<Id<CUser>> UserId { get; }

        /// <summary>
        /// Id рабочего места пользователя
        /// </summary>
        IValue<Id<CWorkPlace>> WorkPlaceId { get; }
    }
}
