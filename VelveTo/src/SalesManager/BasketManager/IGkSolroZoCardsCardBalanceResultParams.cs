using System;
using LibCoreCli;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры запроса результата об остатках на карте ГАЗПРОМкарт
    /// </summary>
    public interface IGkSolroZoCardsCardBalanceResultParams
    {
        // Номер карты
        Result GetCardNumber(IUpdatableValue<string> Value);

        // Тип карты
        Result GetCardType(IUpdatableValue<TSolroZoCardsTypes?> Value);

        // Код ошибки операции
        Result GetResult(IUpdatableValue<Result?> Value);

        // Сообщение от внешней Системы
        Result GetReplyText(IUpdatableValue<string> Value);

        // Общий лимит по сумме
        void GetTotalSumLimit(IUpdatableValue<MeasureData<ISum>> Value);

        // Доступно бонусами
        void GetTotalAvailableBonuses(IUpdatableValue<MeasureData<ISum>> Value);

        // Количество позиций лимита точек обслуживания
        uint
            GetDepartmentsCount();

        // Получить значение лимита точки обслуживания:
        // -- ИД точки (отдела) обслуживания
        Id<CDepartment>
            GetDepartmentId(uint Index);

        // Количество значений лимита по топливу
        uint
            GetFuelInfosCount();

        // Получить идентификатор вида топлива
        Id<CFuelKind>
            GetFuelKindId(uint Index);

        // Получить объем:
        // -- ИД вида топлива
        void GetVolumeLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IVolume>> Value);

        // Получить денежную сумму:
        // -- ИД вида топлива
        void GetSumLimit(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<ISum>> Value);

        // Количество позиций лимита точек обслуживания попавших в конфликт
        uint
            GetConflictedDepartmentsCount();

        // Получить значение лимита точки обслуживания попавших в конфликт:
        // -- ИД точки (отдела) обслуживания
        Id<CDepartment>
            GetConflictedDepartmentId(uint Index);

        // Количество значений лимита по топливу попавших в конфликт
        uint
            GetConflictedFuelKindsCount();

        // Получить идентификатор попавшего в конфликт вида топлива
        Id<CFuelKind>
            GetConflictedFuelKindId(uint Index);

    }
}
