namespace ObraLix.Models.Configuration.FuelPump
{
    using Catel.Data;

    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;

    using VelveTo.Configurator;
    using VelveTo.SalesManager.FuelManager;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.FuelPump.Params;

    public interface IFuelPump :

        IConfiguratorModel<CPump>,
        IValidatableConfiguratorModel,

        IValidatableModel,
        ICheckable,
        INumable<CPump>,

        IModel
    {
        #region PROPERTIES

        // Адрес насоса - не может быть таким, как адрес другого насоса или контроллера
        IValidatableValue<uint?> Address { get; }

        // Протокол насоса
        IValidatableValue<TPumpProtocols?> Protocol { get; }

        // ID канала насоса
        IValidatableValue<Id<CPumpChannel>> PumpChannelId { get; }

        // ДУ - Автоматический запуск по подъему ТРК - True : False
        IValidatableValue<bool?> IsAutoStartByNozzleUp { get; }

        // ДУ- Автоматический запуск по подъему. Задержка.
        IValidatableValue<uint?> AutoStartByNozzleUpDelay { get; }

        // Сдвиг точки отсчета выводимой цены
        IValidatableValue<double?> PriceScale { get; }

        // Сдвиг точки отсчета текущего выводимый объёма
        IValidatableValue<double?> CurVolumeScale { get; }

        // Сдвиг точки отсчета текущей выводимой суммы
        IValidatableValue<double?> CurSumScale { get; }

        // Сдвиг точки отсчета финального объёма
        IValidatableValue<double?> FinalVolumeScale { get; }

        // Сдвиг точки отсчета финальной суммы
        IValidatableValue<double?> FinalSumScale { get; }

        // Заблокирован или нет
        IValidatableValue<bool?> IsLocked { get; }

        // Максимальная сумма до прекращения налива
        IValidatableValue<double?> FullTankMoneyLimit { get; }

        // Максимальный объем до прекращения налива
        IValidatableValue<double?> FullTankVolumeLimit { get; }

        IValue<IParams> Params { get; }

        IValue<bool?> CanStartTest { get; }

        IValidatableValue<PumpStates?> CurrentCheckTestPumpCurrentPostState { get; }

        Volume CurrentCheckTestPumpCurrentVolume { get; }

        IValidatableValue<bool?> CurrentCheckTestPumpIsNozzleUp { get; }

        IValidatableValue<Num<CNozzle>> CurrentCheckTestPumpNozzleNum { get; }

        // Сколько всего успело истечь (CurrentTotalVolume)
        Volume CurrentCheckTestPumpTotalVolume { get; }

        // Список каналов насоса
        System.Collections.ObjectModel.ObservableCollection<Id<CPumpChannel>> AppropriatePumpChannelIds { get; }

        System.Collections.ObjectModel.ObservableCollection<IFuelNozzle> Nozzles { get; }

        #endregion

        #region METHODS

        // Задать "Заблокирован или нет"
        Result SetIsLocked(bool? IsLocked);

        // Задать "ДУ - Автоматический запуск по подъему ТРК - True : False"
        Result SetIsAutoStartByNozzleUp(bool? IsAutoStartByNozzleUp);

        // Задать "ДУ- Автоматический запуск по подъему. Задержка"
        Result SetAutoStartByNozzleUpDelay(uint? AutoStartByNozzleUpDelay);

        // Задать "Сдвиг точки отсчета выводимой цены"
        Result SetPriceScale(double? PriceScale);

        // Задать "Сдвиг точки отсчета текущего выводимого объема"
        Result SetCurVolumeScale(double? CurVolumeScale);

        // Задать "Сдвиг точки отсчета текущей выводимой суммы"
        Result SetCurSumScale(double? CurSumScale);

        // Задать "Сдвиг точки отсчета финального объема"
        Result SetFinalVolumeScale(double? FinalVolumeScale);

        // Задать "Сдвиг точки отсчета финальной суммы"
        Result SetFinalSumScale(double? FinalSumScale);

        // Задать "Адрес насоса - не может быть таким, как адрес другого насоса или контроллера"
        Result SetAddress(uint? Address);

        // Добавить ТРК
        Result AddNozzle();

        // Удалить ТРК
        Result RemoveNozzle(Num<CNozzle> NozzleNum);

        // Задать "ID канала привязанного к насосу"
        Result SetPumpChId(Id<CPumpChannel> PumpChannelId);

        // Установка максимальной суммы до прекращения налива
        Result SetFullTankMoneyLimit(double? FullTankMoneyLimit);

        // Установка максимального объема до прекращения налива
        Result SetFullTankVolumeLimit(double? FullTankVolumeLimit);

        // Начать проверку насоса
        Result CheckDeviceStateTestPump(double? Volume, Num<CNozzle> NozzleNum);

        // Завершить проверку
        Result FinalizePumpTest(double? Volume, string UserComment);

        #endregion
    }
}
