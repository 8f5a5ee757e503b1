using System.Collections.Generic;

using Catel.Data;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Values.common.Value;
using Catel.MVVM;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Представление для топливной позиции. */
    public interface IFuelPurchase:
        IPurchase,
        IUpdatableModel<CPurchase>
    {   // || ------------------------------------------------------------------
        // Проверка
        IValue<CResult> CanStartPump { get; }
        IValue<CResult> CanStopPump { get; }
        IValue<CResult> CanChangeNozzle { get; }    // Можно ли сменить природу топлива (перевести на другой пистолет)
        IValue<CResult> CanMoveOrder { get; }
        IValue<CResult> CanSetFullTank { get; }
        IValue<CResult> IsCanIncreaseVolumeByChange { get ; }

        bool IsButtonChequeAndPumpStart { get; } // Нужно ли активировать кнопки "Чек и колонка"
        // || ------------------------------------------------------------------
        // Идентификаторы заказа
        // Id колонки на которой выполняется заказ
        Id<CPump> PumpId { get; }
        IValue<Id<CPump>> PumpIdVal { get; }
        // Id топлива
        Id<CFuelKind> FuelKindId { get; }
        IValue<Id<CFuelKind>> FuelKindIdVal { get; }
        // Id номер пистолета
        Num<CNozzle> NozzleId { get; }
        // Представление для отображения данных
        IVolume DisplayVolumeIncreaseByChange { get; }
        IVolume DisplayExpectedOrderVolume { get; }
        IVolume DisplayExpectedOrderQuantityRangeMinValue { get; }
        IVolume DisplayExpectedOrderQuantityRangeMaxValue { get; }
        ISum DisplayExpectedOrderSumMoney { get; }
        ISum DisplayExpectedOrderSumMoneyRangeMinValue { get; }
        ISum DisplayExpectedOrderSumMoneyRangeMaxValue { get; }
        ISum DisplayOrderredBaseSumMoney { get; }
        IVolume DisplayOrderredQuantity { get; }
        ISum DisplayCurrentBaseSumMoney { get; }
        IVolume DisplayCurrentQuantity { get; }
        // Способ заказа

        bool IsFuelOrderModeByVolume { get; }   // смотреть FuelOrderMode
        bool IsFuelOrderModeBySum { get; }      // смотреть FuelOrderMode
        bool IsFuelOrderModeByFullT { get; }    // смотреть FuelOrderMode
        // См. IFuelPurchase + FuelOrderMode + GasKitCli.Common.GkStructs.FuelOrderMode. Информация о возможности задавать заказ по некоторым параметрам
        IValue<bool> IsFuelUserInputByVolume { get; }
        IValue<bool> IsFuelUserInputBySum { get; }
        IValue<bool> IsFuelUserInputValue { get; }  // Есть сумма или объем для пользовательского ввода
        IValue<bool> IsStatusOrderByVolumeEnabled { get; }  // Сделать доступным ввод заказа по объему на экранной форме при условии что IsOrderedByVolume == false
        IValue<bool> IsStatusOrderBySumEnabled { get; }     // Сделать доступным ввод заказа по сумме на экранной форме при условии что IsOrderedBySum == false
        // || ------------------------------------------------------------
        IValue<bool> IsOverfill { get; }    // пользователь нажал кнопку  "В полный бак"
        // || ------------------------------------------------------------
        // Операция заправки
        double FuelingProgress { get; }     // Отражает состояние прогресса (в процентах) для работы с ProgressBar
        IValue<double> FuelingProgressVal { get; }
        // || ------------------------------------------------------------
        // Статус транзакций заказа
        TTransStatus TransStatus { get; }   // [FuelTransStatus]
        IValue<TTransStatus> FuelTransStatusVal { get; }
        // || ------------------------------------------------------------
        // через значения
        IValue<bool> IsOrderModeByFullTVal { get; }
        IValue<bool> IsOrderModeBySumVal { get; }
        IValue<bool> IsOrderModeByVolumeVal { get; }
        //
        IValue<Id<CFuelTank>> TankIdVal { get; }
        IValue<Num<CNozzle>> NozzleIdVal { get; }
        // || ------------------------------------------------------------
        // Методы
        // Задать сумму для заправки топлива
        CResult SetDisplayExpectedOrderSumMoney(MeasureData<ISum> Sum);
        CResult SetDisplayExpectedOrderVolume(MeasureData<IVolume> NewVolumeData);
        CResult StartPump();                    // Запустить колонку на ТРК
        CResult StopPump();                     // Остановить колонку на ТРК
        CResult SetPumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum);  // Сменить пистолет топлива на другой
        CResult SetToFullTank();                // Установить максимальное значение заправки покупки топлива
        CResult SetPayMode(Id<CPayMode> PayMode);
        CResult IncreaseVolumeByChange();       // Увеличить объем заправки на сумму сдачи

        // || ------------------------------------------------------------
        // Перестановка заказа (см. GkEventPumpNozzlesUpdated)
        CResult GetAvailableFuelNozzlesForMoveOrder(IList<AvailableFuelNozzlesForMoveOrder> AvailablePumpNozzles);
        CResult MovePumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum, out Id<CPurchase> NewPurchase);
    }
}
