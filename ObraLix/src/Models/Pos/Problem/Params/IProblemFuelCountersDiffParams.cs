using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;

namespace ObraLix.Models.Pos.Problem.Params
{
    /// <summary>
    /// Интерфейс параметров проблемы с типом расхождение счетчиков ТРК
    /// </summary>
    public interface IProblemFuelCountersDiffParams : IParams
    {
        /// <summary>
        /// Id ТРК в которой есть расхождение показаний счетчиков
        /// </summary>
        IValue<Id<CPump>> FuelPumpId { get; }

        /// <summary>
        /// Номер рукава ТРК в которой есть расхождение показаний счетчиков
        /// </summary>
        IValue<Num<CNozzle>> NozzleNum { get; }
    }
}
