using System;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.RemainingFuelManager
{
    // 2.2.3.1 Строка документа Остатки топлива
    public interface IGkFuelTankData
    {
        // ID резервуара, к которому привязана строка документа
        Id<CFuelTank> GetFTankId();
        // номер топливного резервуара
        Result GetFuelTankNum(IUpdatableValue<Num<CFuelTank>> Value);
        // Вид топлива в резервуаре
        Result GetFuelSpecies(IUpdatableValue<CoreCs.Units.common.v2.Measures> Value);

        // Установленный уровень топлива
        void GetFuelLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Установленный объем топлива
        void GetFuelVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Установленная плотность топлива
        void GetFuelDensity(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IDensityUnit>> Value);
        // Установленная температура топлива
        void GetTemperature(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ITemperature>> Value);
        // Массса топлива
        void GetFuelMassa(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IMass>> Value);
        // Установленный уровень воды
        void GetWaterLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Установленный объем воды
        void GetWaterVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);

        // Предыдущий уровень топлива
        void GetOldFuelLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Предыдущий объем топлива
        void GetOldFuelVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Предыдущая плотность топлива
        void GetOldDensity(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IDensityUnit>> Value);
        // Предыдущая температура топлива
        void GetOldTemperature(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ITemperature>> Value);
        // Предыдущая массса топлива
        void GetOldMassa(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IMass>> Value);
        // Предыдущий уровень воды
        void GetOldWaterLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Предыдущий объем воды
        void GetOldWaterVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);

        // Начальный уровень топлива на начало смены
        void GetShiftBeginFuelLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Начальный объем топлива на начало смены
        void GetShiftBeginFuelVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Начальная плотность топлива на начало смены
        void GetShiftBeginDensity(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IDensityUnit>> Value);
        // Начальная температура топлива на начало смены
        void GetShiftBeginTemperature(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ITemperature>> Value);
        // Начальная массса топлива на начало смены
        void GetShiftBeginMassa(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IMass>> Value);
        // Начальный уровень воды на начало смены
        void GetShiftBeginWaterLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Начальный объем воды на начало смены
        void GetShiftBeginWaterVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);

        // Поступления
        void GetIncomes(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Продажи
        void GetSales(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Коррекции
        void GetCorrections(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Расчетный объем топлива в резервуаре, до установки фактического уровня
        void GetExpected(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Разница между расчетным и фактическим объемом топлива в резервуаре
        void GetDifference(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);

        // привязан ли к данному резервуара уровнемер
        Result IsLevelMeterExist(IUpdatableValue<bool?> Value);
        // Уровень топлива, измеренный уровнемером
        void GetLmFuelLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Объем топлива, измеренный уровнемером
        void GetLmFuelVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
        // Масса топлива, измеренная уровнемером
        void GetLmFuelMass(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IMass>> Value);
        // Плотность топлива, измеренная уровнемером
        void GetLmDensity(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IDensityUnit>> Value);
        // Температура топлива, измеренная уровнемером
        void GetLmTemperature(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ITemperature>> Value);
        // Уровень воды, измеренный уровнемером
        void GetLmWaterLevel(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ILevel>> Value);
        // Объем воды, измеренный уровнемером
        void GetLmWaterVolume(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IVolume>> Value);
    }

    public interface IGkRemainingFuelDocument : IGkDocument
    {
        // количество строк документа (количество резервуаров)
        uint GetFuelTankDataCount();

        // получить информацию о резервуаре по индексу строки документа
        IGkFuelTankData GetFuelTankDataByIndex(uint Index);

        // получить информацию о резервуаре по Id резервуара
        IGkFuelTankData GetFuelTankDataById(Id<CFuelTank> FuelTankId);

        // корректировать расчетный остаток на основании смениого журнала
        Result IsCanAdjustByJournal(IUpdatableValue<bool?> Value);

        // обновить по показаниям уровнемеров
        Result IsCanUpdateByLevelMeters(IUpdatableValue<bool?> Value);

        // комментарий к документу
        Result GetDocumentComment(IUpdatableValue<string> Value);
    }

    public interface IGkSalesRemainingFuelManager : IGkDocumentManager<IGkRemainingFuelDocument>
    {
        // событие изменения состояния.
        event EventHandler<EventArgs> StateChanged;

        // Задать Уровень Топлива в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataFuelLevel(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ILevel> Value);
        // Задать Объем Топлива в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataFuelVolume(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IVolume> Value);
        // Задать Плотность Топлива в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataFuelDensity(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IDensityUnit> Value);
        // Задать Температуру Топлива в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataFuelTemperature(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ITemperature> Value);
        // Задать Уровень Воды в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataWaterLevel(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ILevel> Value);
        // Задать Объем Воды в резервуаре по интерфейсу документа
        Result SetDocumentFuelTankDataWaterVolume(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IVolume> Value);
        // Установить значения документа по данным уровнемеров
        Result SetDocumentFuelTankDataUpdateByLevelMeters(Id<CDocument> DocumentId);
        // Корректировать по журналу
        Result SetDocumentFuelTankDataAdjustByJournal(Id<CDocument> DocumentId);
        // Задать Комментарий к документу
        Result SetDocumentFuelTankDataComment(Id<CDocument> DocumentId, string Comment);
    }
}
