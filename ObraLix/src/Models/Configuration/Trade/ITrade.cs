using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using System.Collections.ObjectModel;
using System;
namespace ObraLix.Models.Configuration.Trade
{
    /// <summary>
    /// Интерфейс редактируемой модели параметров торговой точки в конфигураторе
    /// </summary>
    public interface ITrade : IConfiguratorModel<CMisc>, IChequeTemplateModel
    {
        #region Values

        /// <summary>
        /// Режим отображения суммы к оплате по умолчанию
        /// </summary>
        IValidatableValue<TOrderSumMode?> OrderSumMode { get; }

        /// <summary>
        /// Дельта округления суммы заказа с точностью до рублей
        /// </summary>
        IValidatableValue<double?> RoundUpDelta { get; }

        /// <summary>
        /// Режим отображения суммы к оплате по умолчанию в колонке
        /// </summary>
        IValidatableValue<TOrderSumMode?> OrderSumModeTerminal { get; }

        /// <summary>
        /// Дельта округления суммы заказа с точностью до рублей в колонке
        /// </summary>
        IValidatableValue<double?> RoundUpDeltaTerminal { get; }

        /// <summary>
        /// Тип контроля расходных ёмкостей
        /// </summary>
        IValidatableValue<TFuelTankControlPolicy?> FuelTankControlPolicy { get; }

        /// <summary>
        /// Запретить продажу в колонку нужного в данный момент для слива вида топлива
        /// </summary>
        IValidatableValue<bool?> ProhibitSaleFuelWhileIncome { get; }

        /// <summary>
        /// Использовать уровень топлива по фиксированной книжной величине при открытии смены
        /// </summary>
        IValidatableValue<bool?> UseTankBookValueOnShiftBegin { get; }

        /// <summary>
        /// Признак необходимости игнорировать нулевые остатки товаров на складе при расчете цены
        /// </summary>
        IValidatableValue<bool?> IsIgnoreGoodsZeroRest { get; }

        /// <summary>
        /// Признак возможности использования дробных торговых единиц для товаров с индивидуальным номером
        /// </summary>
        IValidatableValue<bool?> IsGoodsAmountFractional { get; }

        /// <summary>
        /// Политика расчета стоимости товаров для учета маркировки
        /// </summary>
        IValidatableValue<TMarkedGoodsPricePolicy?> MarkedGoodsPricePolicy { get; }

        /// <summary>
        /// Таймаут запроса на пересканирование карт (в миллисекундах)
        /// </summary>
        IValidatableValue<uint?> RescanCardTimeout { get; }

        /// <summary>
        /// Максимальное количество открытых корзин на колонке
        /// </summary>
        IValidatableValue<uint?> MaxBasketsOnPump { get; }

        /// <summary>
        /// Необходимость отправлять на колонки цены в интерфейсных единицах (при false - только 000.00)
        /// </summary>
        IValidatableValue<bool?> IsSendRealPricesToPumps { get; }

        /// <summary>
        /// Признак запрета печати чеков (кроме отмененного) до окончания налива на колонках
        /// </summary>
        IValidatableValue<bool?> IsProhibitChequeBeforePumpFueling { get; }

        /// <summary>
        /// Вид оплаты для автоматической обработки заданий роботом
        /// </summary>
        IValidatableValue<Id<CPayMode>> RobotAutoStartDefaultPayMode { get; }

        /// <summary>
        /// Признак необходимости проставлять реальный объем отпуска (из ТРК) в задании автозапуска
        /// </summary>
        IValidatableValue<bool?> RobotAutoStartFinalSumFromTRK { get; }

        /// <summary>
        /// Максимальное количество открытых корзин для одного адреса, при уровне превышения которого необходимо
        /// автоматически закрывать все задания вида робота
        /// </summary>
        IValidatableValue<uint?> RobotAutoStartUnoperatedBaskets { get; }

        /// <summary>
        /// Время автоматической смены смены
        /// </summary>
        IValidatableValue<System.DateTime?> AutoShiftChangeTime { get; }

        /// <summary>
        /// Автоматическая смена смены
        /// </summary>
        IValidatableValue<bool?> IsAutoShiftChange { get; }

        /// <summary>
        /// Использовать программное время начала и конца смены
        /// </summary>
        IValidatableValue<bool?> IsShiftTimeLimit { get; }

        /// <summary>
        /// Режим сдачи смены для фискального регистратора
        /// </summary>
        IValidatableValue<bool?> IsFrAutoCloseShift { get; }

        /// <summary>
        /// Режим сдачи смены для банковского терминала
        /// </summary>
        IValidatableValue<bool?> IsBctAutoCloseShift { get; }

        /// <summary>
        /// Признак принудительного закрытия текущих ФР заданий при закрытии смены
        /// </summary>
        IValidatableValue<bool?> IsForceCloseBasketsWhenShiftClose { get; }

        /// <summary>
        /// Префикс для серийных номеров Mifare сканеров
        /// </summary>
        IValidatableValue<string> PrefixForMifareScannersSerialNumbers { get; }

        /// <summary>
        /// Текст подсказки на интерфейсе Аптек для поиска чека в БД по дате/сумме чека
        /// </summary>
        IValidatableValue<string> ReturnChequeScreenHint { get; }

        /// <summary>
        /// Текст подсказки на интерфейсе Аптек для формирования чека возврата в свободном режиме (Только одна строка за раз!)
        /// </summary>
        IValidatableValue<string> FreeReturnChequeScreenHint { get; }

        /// <summary>
        /// Текст подсказки на интерфейсе Аптек для поиска чека для возврата в свободном режиме
        /// </summary>
        IValidatableValue<string> ReturnFindChequeScreenHint { get; }

        /// <summary>
        /// Каталог для обновления локального списания
        /// </summary>
        IValidatableValue<string> LocalProcessingUpdateFolder { get; }

        /// <summary>
        /// Необходимость автоматического создания XML-отчётов в хвосте оплаты (на UI-терминале)
        /// </summary>
        IValidatableValue<bool?> IsAutoXml { get; }

        /// <summary>
        /// Каталог для автоматически создаваемых XML-отчётов
        /// </summary>
        IValidatableValue<string> AutoXmlFolder { get; }

        /// <summary>
        /// Необходимость автоматического создания расширенных XML-отчётов
        /// </summary>
        IValidatableValue<bool?> IsAdvancedAutoXml { get; }

        /// <summary>
        /// Шаблон чека тестового пробива топлива
        /// </summary>
        ITemplate PumpTestChequeTemplate { get; }

        #endregion Values

        #region Item supports

        /// <summary>
        /// Подходящие типы оплаты для автозапусков
        /// </summary>
        ObservableCollection<Id<CPayMode>> AppropriateRobotAutoStartDefaultPayModes { get; }

        /// <summary>
        /// Подходящие режимы отображения суммы к оплате по умолчанию
        /// </summary>
        ObservableCollection<TOrderSumMode?> AppropriateOrderSumModes { get; }

        /// <summary>
        /// Подходящие типы контролей расходных ёмкостей
        /// </summary>
        ObservableCollection<TFuelTankControlPolicy?> AppropriateFuelTankControlPolicyKinds { get; }

        /// <summary>
        /// Подходящие типы политик расчета стоимости товаров для учета маркировки
        /// </summary>
        ObservableCollection<TMarkedGoodsPricePolicy?> AppropriateMarkedGoodsPricePolicyKinds { get; }

        #endregion Item supports

        #region Setters

        CoreCli.Result SetOrderSumMode(TOrderSumMode? OrderSumMode);
        CoreCli.Result SetRoundUpDelta(double? RoundUpDelta);
        CoreCli.Result SetFuelTankControlPolicy(TFuelTankControlPolicy? FuelTankControlPolicy);
        CoreCli.Result SetProhibitSaleFuelWhileIncome(bool? ProhibitSaleFuelWhileIncome);
        CoreCli.Result SetUseTankBookValueOnShiftBegin(bool? UseTankBookValueOnShiftBegin);
        CoreCli.Result SetIsIgnoreGoodsZeroRest(bool? IsIgnoreGoodsZeroRest);
        CoreCli.Result SetIsGoodsAmountFractional(bool? IsGoodsAmountFractional);
        CoreCli.Result SetMarkedGoodsPricePolicy(TMarkedGoodsPricePolicy? MarkedGoodsPricePolicy);
        CoreCli.Result SetRescanCardTimeout(uint? RescanCardTimeout);
        CoreCli.Result SetMaxBasketsOnPump(uint? MaxBasketsOnPump);
        CoreCli.Result SetRobotAutoStartDefaultPayMode(Id<CPayMode> RobotAutoStartDefaultPayMode);
        CoreCli.Result SetRobotAutoStartFinalSumFromTRK(bool? RobotAutoStartFinalSumFromTRK);
        CoreCli.Result SetRobotAutoStartUnoperatedBaskets(uint? RobotAutoStartUnoperatedBaskets);
        CoreCli.Result SetAutoShiftChangeTime(DateTime? AutoShiftChangeTime);
        CoreCli.Result SetIsAutoShiftChange(bool? IsAutoShiftChange);
        CoreCli.Result SetOrderSumModeTerminal(TOrderSumMode? OrderSumMode);
        CoreCli.Result SetRoundUpDeltaTerminal(double? RoundUpDelta);
        CoreCli.Result SetIsShiftTimeLimit(bool? IsShiftTimeLimit);
        CoreCli.Result SetIsFrAutoCloseShift(bool? IsFrAutoCloseShift);
        CoreCli.Result SetIsBctAutoCloseShift(bool? IsBctAutoCloseShift);
        CoreCli.Result SetIsForceCloseBasketsWhenShiftClose(bool? IsForceCloseBasketsWhenShiftClose);
        CoreCli.Result SetPrefixForMifareScannersSerialNumbers(string Prefix);
        CoreCli.Result SetIsSendRealPricesToPumps(bool? IsSendRealPricesToPumps);
        CoreCli.Result SetIsProhibitChequeBeforePumpFueling(bool? IsProhibitChequeBeforePumpFueling);
        CoreCli.Result SetReturnChequeScreenHint(string ReturnChequeScreenHint);
        CoreCli.Result SetFreeReturnChequeScreenHint(string FreeReturnChequeScreenHint);
        CoreCli.Result SetReturnFindChequeScreenHint(string ReturnFindChequeScreenHint);
        CoreCli.Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth);
        CoreCli.Result SetLocalProcessingUpdateFolder(string LocalProcessingUpdateFolder);
        CoreCli.Result SetIsAutoXml(bool? IsAutoXml);
        CoreCli.Result SetAutoXmlFolder(string AutoXmlFolder);
        CoreCli.Result SetIsAdvancedAutoXml(bool? IsAdvancedAutoXml);

        #endregion Setters
    }
}
