namespace ObraLix.Models.Pos.Sales
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;

    using VelveTo.SalesManager;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.Sales.GoodsReturn;

    /// <summary>
    /// Нулевой класс топливной покупки
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class NullFuelPurchase: NullPosModelBase<CPurchase>, IFuelPurchase
    {
        #region Static Properties

        /// <summary>
        /// Единственный нулевой объект топливной покупки
        /// </summary>
        public static NullFuelPurchase Instance { get; private set; }

        #endregion

        #region Static Constructors

        /// <summary>
        /// Параметры инициализации класса <see cref="NullFuelPurchase"/>.
        /// </summary>
        static NullFuelPurchase()
        {
            Instance = new NullFuelPurchase();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Корзина, в которую закуплены товары.
        /// </summary>
        public Id<CBasket> BasketId
        {
            get
            {
                return Id<CBasket>.Invalid;
            }
        }
        
        /// <summary>
        /// Покупка является товаром
        /// </summary>
        public bool IsGoods
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Покупка является топливом
        /// </summary>
        public bool IsFuel
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Поле указывающее, что покупка может быть удалена из корзины
        /// </summary>
        public bool IsCanRemove
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Признак, можно ли удалить эту покупку из корзины.
        /// Учитывает и документы в из чеках, в которых она фигурирует
        /// </summary>
        public IValue<Result> CanRemove
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли бросить чек на печать
        /// </summary>
        public IValue<Result> CanSale
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Базовая цена товара
        /// </summary>
        public IPrice BasePrice
        {
            get
            {
                return m_Price;
            }
        }

        /// <summary>
        /// Известная процентная скидка на товар
        /// </summary>
        public IDiscount DiscountPercent
        {
            get
            {
                return m_Discount;
            }
        }

        /// <summary>
        /// Известная Денежная скидка на товар 
        /// </summary>
        public IPrice DiscountMoney
        {
            get
            {
                return m_Price;
            }
        }
        
        /// <summary>
        /// Фиксированная цена для покупки - В эту цену не вмешиваются скидки.
        /// В случае, если цена для покупки не фиксированная, будет NULL.
        /// </summary>
        public IPrice FixedPrice
        {
            get
            {
                return m_Price;
            }
        }

        /// <summary>
        /// Признак: Можно ли пустить топливо в колонку.
        /// </summary>
        public IValue<Result> CanStartPump
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли остановить счетчик в колонке.
        /// </summary>
        public IValue<Result> CanStopPump
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли сменить пистолет
        /// </summary>
        public IValue<Result> CanChangeNozzle
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли перенесли покупку на другую ТРК 
        /// </summary>
        public IValue<Result> CanMoveOrder
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли коррктировать топливо
        /// </summary>
        public IValue<Result> CanModify
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли установить объем топлива до полного бака
        /// </summary>
        public IValue<Result> CanSetFullTank
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Можно ли увеличить объем на выдачу сдачи
        /// </summary>
        public IValue<Result> IsCanIncreaseVolumeByChange
        {
            get
            {
                return m_ValueResult;
            }
        }

        /// <summary>
        /// Активная кнопка чек/пистолет.
        /// </summary>
        public bool IsButtonChequeAndPumpStart
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Id раздаточной колонки, в которой закуплено топливо
        /// </summary>
        public Id<CPump> PumpId
        {
            get
            {
                return Id<CPump>.Invalid;
            }
        }

        /// <summary>
        /// Id раздаточной колонки, в которой закуплено топливо
        /// </summary>
        public IValue<Id<CPump>> PumpIdVal
        {
            get
            {
                return m_ValuePumpId;
            }
        }

        /// <summary>
        /// Id вида топлива, которое закупил клиент
        /// </summary>
        public Id<CFuelKind> FuelKindId
        {
            get
            {
                return Id<CFuelKind>.Invalid;
            }
        }

        /// <summary>
        /// Id вида топлива, которое закупил клиент
        /// </summary>
        public IValue<Id<CFuelKind>> FuelKindIdVal
        {
            get
            {
                return m_ValueFuelKindId;
            }
        }

        /// <summary>
        /// Порядковый номер пистолета с заказом
        /// </summary>
        public Num<CNozzle> NozzleId
        {
            get
            {
                return Num<CNozzle>.Zero;
            }
        }

        /// <summary>
        /// Объем, который должен быть выдан по закупке
        /// Сдача/Увеличение
        /// </summary>
        public IVolume DisplayVolumeIncreaseByChange
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Объем, который должен выдаться по закупке (К выдаче)
        /// </summary>
        public IVolume DisplayExpectedOrderVolume
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Минимальное значение Объема, которое должно выдался по закупке (К выдаче)
        /// </summary>
        public IVolume DisplayExpectedOrderQuantityRangeMinValue
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Максимальное значение Объема, которое должно выдался по закупке (К выдаче)
        /// </summary>
        public IVolume DisplayExpectedOrderQuantityRangeMaxValue
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Сумма, к оплате за покупку (К выдаче)
        /// </summary>
        public ISum DisplayExpectedOrderSumMoney
        {
            get
            {
                return m_Sum;
            }
        }

        /// <summary>
        /// Минимальное значение Суммы, к оплате за покупку (К выдаче)
        /// </summary>
        public ISum DisplayExpectedOrderSumMoneyRangeMinValue
        {
            get
            {
                return m_Sum;
            }
        }

        /// <summary>
        /// Максимальное значение Суммы, к оплате за покупку (К выдаче)
        /// </summary>
        public ISum DisplayExpectedOrderSumMoneyRangeMaxValue
        {
            get
            {
                return m_Sum;
            }
        }

        /// <summary>
        /// Заказано суммы
        /// </summary>
        public ISum DisplayOrderredBaseSumMoney
        {
            get
            {
                return m_Sum;
            }
        }

        /// <summary>
        /// Заказано объема
        /// </summary>
        public IVolume DisplayOrderredQuantity
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Текущая сумма покупки (К оплате) в результате выдачи
        /// </summary>
        public ISum DisplayCurrentBaseSumMoney
        {
            get
            {
                return m_Sum;
            }
        }

        /// <summary>
        /// Текущий объем покупки (К выдаче) в результате выдачи
        /// </summary>
        public IVolume DisplayCurrentQuantity
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается по объему.
        /// </summary>
        public bool IsFuelOrderModeByVolume
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается на определенную сумму.
        /// </summary>
        public bool IsFuelOrderModeBySum
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается до полного бака.
        /// </summary>
        public bool IsFuelOrderModeByFullT
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Признак, что можно вводить данные по объему.
        /// </summary>
        public IValue<bool> IsFuelUserInputByVolume
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак, что можно вводить данные по сумме.
        /// </summary>
        public IValue<bool> IsFuelUserInputBySum
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак, что во входном поле можно ввести новое значение.
        /// </summary>
        public IValue<bool> IsFuelUserInputValue
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак разрешения на выбор режима задания заказа - Выдать объем
        /// </summary>
        public IValue<bool> IsStatusOrderByVolumeEnabled
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак разрешения на выбор режима задания заказа - Выдать за сумму
        /// </summary>
        public IValue<bool> IsStatusOrderBySumEnabled
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак перелива топлива.
        /// </summary>
        public IValue<bool> IsOverfill
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Прогресс закачки топлива в виде значения от 0 до 1
        /// </summary>
        public double FuelingProgress
        {
            get
            {
                return 0.0d;
            }
        }

        /// <summary>
        /// Прогресс закачки топлива в виде значения от 0 до 1
        /// </summary>
        public IValue<double> FuelingProgressVal
        {
            get
            {
                return m_ValueDouble;
            }
        }

        /// <summary>
        /// Статус заказа
        /// </summary>
        public TTransStatus TransStatus
        {
            get
            {
                return TTransStatus.TransUndefined;
            }
        }

        /// <summary>
        /// Статус заказа
        /// </summary>
        public IValue<TTransStatus> FuelTransStatusVal
        {
            get
            {
                return m_ValueTransStatus;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается до полного бака.
        /// </summary>
        public IValue<bool> IsOrderModeByFullTVal
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается на определенную сумму.
        /// </summary>
        public IValue<bool> IsOrderModeBySumVal
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Признак, что заказ выдается по объему.
        /// </summary>
        public IValue<bool> IsOrderModeByVolumeVal
        {
            get
            {
                return m_ValueBoolFalse;
            }
        }

        /// <summary>
        /// Идентификатор резервуара заказа
        /// </summary>
        public IValue<Id<CFuelTank>> TankIdVal
        {
            get
            {
                return m_ValueFuelTankId;
            }
        }

        /// <summary>
        /// Pump nozzle number.
        /// </summary>
        public IValue<Num<CNozzle>> NozzleIdVal
        {
            get
            {
                return m_ValueFuelNozzleNum;
            }
        }

        public IPurchaseReturnData ReturnData
        {
            get { return null; }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Задать значение для Входного поля - в денежной сумме - в покупке
        /// </summary>
        /// <param name="Sum">Новое значение для Денежной суммы - в покупке.</param>
        public Result SetDisplayExpectedOrderSumMoney(MeasureData<ISum> Sum)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Задать значение для Входного поля - Выдать объем - в покупке
        /// </summary>
        /// <param name="NewVolumeData">Новое значение для объема</param>
        public Result SetDisplayExpectedOrderVolume(MeasureData<IVolume> NewVolumeData)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Пустить топливо в колонку.
        /// </summary>
        public Result StartPump()
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Остановить счетчик в колонке.
        /// </summary>
        public Result StopPump()
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Выставить пистолет в колонку
        /// </summary>
        public Result SetPumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить объем топлива до полного бака
        /// </summary>
        public Result SetToFullTank()
        {
            return Result.FAILURE;
        }

        public Result SetPayMode(Id<CPayMode> PayMode)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Увеличить объем на выдачу сдачи
        /// </summary>
        public Result IncreaseVolumeByChange()
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Метод для построения списка пистолетов владельцу (UI) покупки, для выбора.
        /// </summary>
        /// <param name="AvailablePumpNozzles">
        /// Список доступный пистолетов для переноса покупки.
        /// </param>
        /// <returns>Результат выполнения операции.</returns>
        public Result GetAvailableFuelNozzlesForMoveOrder(IList<AvailableFuelNozzlesForMoveOrder> AvailablePumpNozzles)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Перенести заказ на другие ТРК
        /// </summary>
        /// <param name="PumpId">Идентификатор ТРК</param>
        /// <param name="NozzleNum">Номер пистолета</param>
        /// <param name="NewPurchase">Новая покупка (которая была получена).</param>
        /// <returns>Результат операции.</returns>
        public Result MovePumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum, out Id<CPurchase> NewPurchase)
        {
            NewPurchase = Id<CPurchase>.Invalid;
            return Result.FAILURE;
        }

        #endregion
    }
}
