using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Интерфейс раздаточного наконечника
    /// </summary>
    public interface IFuelNozzle : IUpdatableModel<CNozzle>, INumable<CNozzle>
    {
        /// <summary>
        /// Id ТРК, к которым относится раздат. наконечник
        /// </summary>
        Id<CPump> PumpId { get; }

        /// <summary>
        /// Id резервуара, в который возвращается счетчик
        /// </summary>
        Id<CFuelTank> TankId { get; }

        /// <summary>
        /// Id резервуара, к которому привязан в данный момент РН
        /// </summary>
        IValue<Id<CFuelTank>> TankIdVal { get; }

        /// <summary>
        /// Список всех Id резервуаров, к которым может быть привязан данный РН
        /// </summary>
        ObservableCollection<Id<CFuelTank>> LinkedTanks { get; }

        /// <summary>
        /// Блокировка пистолета
        /// </summary>
        IValue<bool> IsLocked { get; }

        /// <summary>
        /// Признак того, что данный раздаточный наконечник забран
        /// </summary>
        bool IsTaken { get; }

        /// <summary>
        /// Признак того, что данный раздаточный наконечник активный
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Актуальный счетчик 
        /// </summary>
        IFuelNozzleCounter ActualCounter { get; }

        /// <summary>
        /// Счетчик пистолета на начало смены
        /// </summary>
        IFuelNozzleCounter ShiftBeginCounter { get; }

        /// <summary>
        /// Объем отпуска из раздаточного наконечника по показаниям в «Продажи» НСИ
        /// </summary>
        ICounter SalesNozzleCounter { get; }

        /// <summary>
        /// Объем отпуска из раздаточного наконечника по результатам соответствующих документов «Корректировка ЗУ»
        /// </summary>
        ICounter CorrectionNozzleCounter { get; }

        /// <summary>
        /// Разница нарастающих итогов счетчика наконечника на событие (смены)
        /// </summary>
        ICounter NozzleShiftChange { get; }

        /// <summary>
        /// Разница объемов из ЗУ и «Продажи» от реализации
        /// </summary>
        ICounter NozzleShiftDifference { get; }

        /// <summary>
        /// Номер ТРК
        /// </summary>
        IValue<Num<CPump>> PumpNum { get; }

        /// <summary>
        /// Номер резервуара
        /// </summary>
        IValue<Num<CFuelTank>> TankNum { get; }

        /// <summary>
        /// Операция установки счетчика наконечника
        /// </summary>
        /// <param name="CounterValue"></param>
        /// <returns></returns>
        Result SetCounterValue(double CounterValue);

        /// <summary>
        /// Установить линковку на указанный резервуар
        /// </summary>
        /// <param name="TankLinkId"></param>
        /// <returns></returns>
        Result SetCurrentLink(Id<CFuelTank> TankLinkId);

        /// <summary>
        /// Операция обновления флага активного наконечника на ТРК
        /// </summary>
        /// <param name="ActiveNozzleNum"></param>
        void UpdateIsActiveNum(Num<CNozzle> ActiveNozzleNum);
    }
}
