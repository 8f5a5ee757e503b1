using System;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.PayMode
{
    /// <summary>
    /// Интерфейс менеджера форм оплат
    /// </summary>
    public interface IPayModeManager : IManager<IPayMode, CPayMode>
    {
        /// <summary>
        /// Строка с номером приказа
        /// </summary>
        IValue<string> FuelPriceOrderNumber { get; }
        /// <summary>
        /// Строка с датой приказа
        /// </summary>
        IValue<DateTime?> FuelPriceOrderDate { get; }
        /// <summary>
        /// Строка с датой и временем вступления приказа в силу
        /// </summary>
        IValue<DateTime?> FuelPriceApplyTime { get; }

        /// <summary>
        /// Пользователь может видеть цены на топливо
        /// </summary>
        IValue<Result?> CanUserViewFuelPrice { get; }
        /// <summary>
        /// Пользователь может редактировать цены на топливо
        /// </summary>
        IValue<Result?> CanUserEditFuelPrice { get; }
    }
}
