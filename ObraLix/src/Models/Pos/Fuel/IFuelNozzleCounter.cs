using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FuelManager;
using Catel.Data;

namespace ObraLix.Models.Pos.Fuel
{
    public interface IFuelNozzleCounter : IModel
    {
        /// <summary>
        /// Счетчик ТРК 
        /// </summary>
        ICounter PumpValue { get; }

        /// <summary>
        /// Корректировка счетчиков ТРК
        /// </summary>
        ICounter Delta { get; }

        /// <summary>
        /// Значение счетчика, под которым будет производиться отпуск
        /// </summary>
        ICounter CounterValue { get; }

        /// <summary>
        /// Обновление данных из соотв.источника
        /// </summary>
        /// <param name="Nozzle"></param>
        void Update(IGkFuelNozzle Nozzle);
    }
}
