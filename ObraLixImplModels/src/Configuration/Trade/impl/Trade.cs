#region

using System;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.Trade;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using Catel.Data;
using Catel.MVVM;

#endregion

namespace ObraLixImpl.Models.Configuration.Trade.impl
{
    /// <summary>
    /// Информация о настройках расчетных механизмов
    /// </summary>
    internal class Trade: ConfiguratorModel<CMisc, IGkConfigurator<CMisc>>, ITrade
    {
        /// <summary>
        /// Создает пустую модель параметров расчетных механизмов
        /// </summary>
        /// <param name="Id">Уникальный идентификатор расчетных механизмов</param>
        /// <param name="TradeConfigurator">Настройщик расчетных механизмов с которого будут браться данные для модели</param>
        /// <param name="Log">Журнал</param>
        public Trade(
            Id<CMisc> Id,
            IGkConfigurator<CMisc> TradeConfigurator,
            ILog Log) : base(Id, TradeConfigurator, Log)
        {
            m_TradeConfigurator=TradeConfigurator as IGkTradeConfigurator;
            m_PumpTestChequeTemplate=new PumpTestChequeTemplate(Id,m_TradeConfigurator);
        }

        /// <summary>
        /// Позволяет задать или получить терминальный режим формирования заказов
        /// </summary>
        public IValidatableValue<TOrderSumMode?> OrderSumModeTerminal
        {
            get
            {
                return m_OrderSumModeTerminal;
            }
        }

        /// <summary>
        /// Позволяет задать или получить минимальный размер заказа (дискретность округления заказа на ТРК)
        /// </summary>
        public IValidatableValue<double?> RoundUpDeltaTerminal
        {
            get
            {
                return m_RoundUpDeltaTerminal;
            }
        }

        /// <summary>
        /// Позволяет задать или получить способ формирования заказов
        /// </summary>
        public IValidatableValue<TOrderSumMode?> OrderSumMode
        {
            get
            {
                return m_OrderSumMode;
            }
        }

        /// <summary>
        /// Позволяет задать или получить минимальный размер заказа (дискретность округления заказа на ТРК)
        /// </summary>
        public IValidatableValue<double?> RoundUpDelta
        {
            get
            {
                return m_RoundUpDelta;
            }
        }

        /// <summary>
        /// Позволяет задать или получить политику при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом
        /// </summary>
        public IValidatableValue<TFuelTankControlPolicy?> FuelTankControlPolicy
        {
            get
            {
                return m_FuelTankControlPolicy;
            }
        }

        /// <summary>
        /// Позволяет задать или получить запрет продажи топлива если фиксируется приход топлива для любого учтенного ТРК
        /// </summary>
        public IValidatableValue<bool?> ProhibitSaleFuelWhileIncome
        {
            get
            {
                return m_ProhibitSaleFuelWhileIncome;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак использования глобальной учетной информации (взятой из предыдущей смены)
        /// </summary>
        public IValidatableValue<bool?> UseTankBookValueOnShiftBegin
        {
            get
            {
                return m_UseTankBookValueOnShiftBegin;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак учета нулевых остатков КТРВ при вычислении суммы движения КТРВ для генерации движения
        /// </summary>
        public IValidatableValue<bool?> IsIgnoreGoodsZeroRest
        {
            get
            {
                return m_IsIgnoreGoodsZeroRest;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак нецелого (дробного) кол-ва для учетных объектов
        /// </summary>
        public IValidatableValue<bool?> IsGoodsAmountFractional
        {
            get
            {
                return m_IsGoodsAmountFractional;
            }
        }

        /// <summary>
        /// Позволяет задать или получить политику определения цены позиции заказа, которая была получена не из КТРВ
        /// </summary>
        public IValidatableValue<TMarkedGoodsPricePolicy?> MarkedGoodsPricePolicy
        {
            get
            {
                return m_MarkedGoodsPricePolicy;
            }
        }

        /// <summary>
        /// Позволяет задать или получить интервал автоскана ключа оператора
        /// </summary>
        public IValidatableValue<uint?> RescanCardTimeout
        {
            get
            {
                return m_RescanCardTimeout;
            }
        }

        /// <summary>
        /// Позволяет задать или получить максимально допустимое кол-во корзин на ТРК
        /// </summary>
        public IValidatableValue<uint?> MaxBasketsOnPump
        {
            get
            {
                return m_MaxBasketsOnPump;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак передачи цен из учетной системы до начала заправки
        /// </summary>
        public IValidatableValue<bool?> IsSendRealPricesToPumps
        {
            get
            {
                return m_IsSendRealPricesToPumps;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак запрета сканирования чека до начала заправки на ТРК
        /// </summary>
        public IValidatableValue<bool?> IsProhibitChequeBeforePumpFueling
        {
            get
            {
                return m_IsProhibitChequeBeforePumpFueling;
            }
        }

        /// <summary>
        /// Позволяет задать или получить идентификатор платежного средства выбранного по умолчанию на автомате автоматического запуска
        /// </summary>
        public IValidatableValue<Id<CPayMode>> RobotAutoStartDefaultPayMode
        {
            get
            {
                return m_RobotAutoStartDefaultPayMode;
            }
        }

        /// <summary>
        /// Позволяет задать или получить флаг, признающий, использовать ли сумму продажи ТРК для автомата автоматического запуска
        /// </summary>
        public IValidatableValue<bool?> RobotAutoStartFinalSumFromTRK
        {
            get
            {
                return m_RobotAutoStartFinalSumFromTRK;
            }
        }

        /// <summary>
        /// Позволяет задать или получить кол-во непробитых заправок после которых автоматический запуск корзины блокируется
        /// </summary>
        public IValidatableValue<uint?> RobotAutoStartUnoperatedBaskets
        {
            get
            {
                return m_RobotAutoStartUnoperatedBaskets;
            }
        }

        /// <summary>
        /// Позволяет задать или получить время автоматической сдачи смены
        /// </summary>
        public IValidatableValue<DateTime?> AutoShiftChangeTime
        {
            get
            {
                return m_AutoShiftChangeTime;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак того, что смена будет переключена автоматически
        /// </summary>
        public IValidatableValue<bool?> IsAutoShiftChange
        {
            get
            {
                return m_IsAutoShiftChange;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак того, что для окончания смены нужно отмерить регламентированное количество топлива
        /// </summary>
        public IValidatableValue<bool?> IsShiftTimeLimit
        {
            get
            {
                return m_IsShiftTimeLimit;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак того, что программа Фискального Регистратора автоматически закроет смену
        /// </summary>
        public IValidatableValue<bool?> IsFrAutoCloseShift
        {
            get
            {
                return m_IsFrAutoCloseShift;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак того, что программа Банковского Терминала автоматически закроет смену
        /// </summary>
        public IValidatableValue<bool?> IsBctAutoCloseShift
        {
            get
            {
                return m_IsBctAutoCloseShift;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак необходимости снять все корзины при закрытии смены
        /// </summary>
        public IValidatableValue<bool?> IsForceCloseBasketsWhenShiftClose
        {
            get
            {
                return m_IsForceCloseBasketsWhenShiftClose;
            }
        }

        /// <summary>
        /// Позволяет задать или получить префикс отображаемый в строке заправки если аппаратно определенный серийный номер ключа оказался невалидным
        /// </summary>
        public IValidatableValue<string> PrefixForMifareScannersSerialNumbers
        {
            get
            {
                return m_PrefixForMifareScannersSerialNumbers;
            }
        }

        /// <summary>
        /// Позволяет задать или получить подсказку сканирования чека возврата
        /// </summary>
        public IValidatableValue<string> ReturnChequeScreenHint
        {
            get
            {
                return m_ReturnChequeScreenHint;
            }
        }

        /// <summary>
        /// Позволяет задать или получить подсказку сканирования чека свободного возврата
        /// </summary>
        public IValidatableValue<string> FreeReturnChequeScreenHint
        {
            get
            {
                return m_FreeReturnChequeScreenHint;
            }
        }

        /// <summary>
        /// Позволяет задать или получить подсказку сканирования чека поиска
        /// </summary>
        public IValidatableValue<string> ReturnFindChequeScreenHint
        {
            get
            {
                return m_ReturnFindChequeScreenHint;
            }
        }

        /// <summary>
        /// Позволяет задать или получить текст на месте токена
        /// </summary>
        public ObservableCollection<Token> Tokens
        {
            get
            {
                return m_Tokens;
            }
        }

        /// <summary>
        /// Позволяет задать или получить ширину превью чека
        /// </summary>
        public IValidatableValue<uint?> TemplatePreviewWidth
        {
            get
            {
                return m_TemplatePreviewWidth;
            }
        }

        /// <summary>
        /// Позволяет задать или получить папку обновления локальной обработки
        /// </summary>
        public IValidatableValue<string> LocalProcessingUpdateFolder
        {
            get
            {
                return m_LocalProcessingUpdateFolder;
            }
        }

        /// <summary>
        /// Позволяет задать или получить настройку автоматической генерации информации по закрытии смены в XML
        /// </summary>
        public IValidatableValue<bool?> IsAutoXml
        {
            get
            {
                return m_IsAutoXml;
            }
        }

        /// <summary>
        /// Позволяет задать или получить папку куда будут сохраняться результаты автоматической генерации информации по закрытии смены
        /// </summary>
        public IValidatableValue<string> AutoXmlFolder
        {
            get
            {
                return m_AutoXmlFolder;
            }
        }

        /// <summary>
        /// Позволяет задать или получить признак расширенного алгоритма автонастройки
        /// </summary>
        public IValidatableValue<bool?> IsAdvancedAutoXml
        {
            get
            {
                return m_IsAdvancedAutoXml;
            }
        }

        /// <summary>
        /// Позволяет задать или получить список подходящих платежных средств для автомата автоматического запуска
        /// </summary>
        public ObservableCollection<Id<CPayMode>> AppropriateRobotAutoStartDefaultPayModes
        {
            get
            {
                return m_AppropriateRobotAutoStartDefaultPayModes;
            }
        }

        /// <summary>
        /// Позволяет задать или получить режимы формирования заказа
        /// </summary>
        public ObservableCollection<TOrderSumMode?> AppropriateOrderSumModes
        {
            get
            {
                return m_AppropriateOrderSumModes;
            }
        }

        /// <summary>
        /// Позволяет задать или получить список способы при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом
        /// </summary>
        public ObservableCollection<TFuelTankControlPolicy?> AppropriateFuelTankControlPolicyKinds
        {
            get
            {
                return m_AppropriateFuelTankControlPolicyKinds;
            }
        }

        /// <summary>
        /// Позволяет задать или получить список политик определения цены позиции заказа, которая была получена не из КТРВ
        /// </summary>
        public ObservableCollection<TMarkedGoodsPricePolicy?> AppropriateMarkedGoodsPricePolicyKinds
        {
            get
            {
                return m_AppropriateMarkedGoodsPricePolicyKinds;
            }
        }

        /// <summary>
        /// Позволяет получить шаблон тестового чека ТРК
        /// </summary>
        public ITemplate PumpTestChequeTemplate
        {
            get
            {
                return m_PumpTestChequeTemplate;
            }
        }

        /// <summary>
        /// Устанавливает политику формирования заказа
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="OrderSumMode">Режим формирования заказа</param>
        public Result SetOrderSumMode(TOrderSumMode? OrderSumMode)
        {
            return OrderSumMode == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetOrderSumMode(Id, OrderSumMode.Value);
        }

        /// <summary>
        /// Устанавливает минимальный размер заказа
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RoundUpDelta">Минимальный размер заказа (дискретность округления заказа на ТРК)</param>
        public Result SetRoundUpDelta(double? RoundUpDelta)
        {
            return m_TradeConfigurator.SetRoundUpDelta(Id, RoundUpDelta); 
        }

        /// <summary>
        /// Устанавливает политику при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="FuelTankControlPolicy">Способ при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом</param>
        public Result SetFuelTankControlPolicy(TFuelTankControlPolicy? FuelTankControlPolicy)
        {
            return FuelTankControlPolicy == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetFuelTankControlPolicy(Id, FuelTankControlPolicy.Value);
        }

        /// <summary>
        /// Устанавливает признак запрета продажи топлива если фиксируется приход топлива для любого учтенного ТРК 
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="ProhibitSaleFuelWhileIncome">Признак запрета продажи топлива если фиксируется приход топлива для любого учтенного ТРК</param>
        public Result SetProhibitSaleFuelWhileIncome(bool? ProhibitSaleFuelWhileIncome)
        {
            return ProhibitSaleFuelWhileIncome == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetProhibitSaleFuelWhileIncome(Id, ProhibitSaleFuelWhileIncome.Value);
        }

        /// <summary>
        /// Устанавливает признак использования глобальной учетной информации (взятой из предыдущей смены)
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="UseTankBookValueOnShiftBegin">Признак использования глобальной учетной информации (взятой из предыдущей смены)</param>
        public Result SetUseTankBookValueOnShiftBegin(bool? UseTankBookValueOnShiftBegin)
        {
            return UseTankBookValueOnShiftBegin == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetUseTankBookValueOnShiftBegin(Id, UseTankBookValueOnShiftBegin.Value);
        }

        /// <summary>
        /// Устанавливает признак учета нулевых остатков КТРВ при вычислении суммы движения КТРВ для генерации движения
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsIgnoreGoodsZeroRest">Признак учета нулевых остатков КТРВ при вычислении суммы движения КТРВ для генерации движения</param>
        public Result SetIsIgnoreGoodsZeroRest(bool? IsIgnoreGoodsZeroRest)
        {
            return IsIgnoreGoodsZeroRest == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsIgnoreGoodsZeroRest(Id, IsIgnoreGoodsZeroRest.Value);
        }

        /// <summary>
        /// Устанавливает признак нецелого (дробного) кол-ва для учетных объектов
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsGoodsAmountFractional">Признак нецелого (дробного) кол-ва для учетных объектов</param>
        public Result SetIsGoodsAmountFractional(bool? IsGoodsAmountFractional)
        {
            return IsGoodsAmountFractional == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsGoodsAmountFractional(Id, IsGoodsAmountFractional.Value);
        }

        /// <summary>
        /// Устанавливает политика определения цены позиции заказа, которая была получена не из КТРВ
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="MarkedGoodsPricePolicy">Политика определения цены позиции заказа, которая была получена не из КТРВ</param>
        public Result SetMarkedGoodsPricePolicy(TMarkedGoodsPricePolicy? MarkedGoodsPricePolicy)
        {
            return MarkedGoodsPricePolicy == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetMarkedGoodsPricePolicy(Id, MarkedGoodsPricePolicy.Value);
        }

        /// <summary>
        /// Устанавливает Интервал автоскана ключа оператора
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RescanCardTimeout"> Интервал автоскана ключа оператора</param>
        public Result SetRescanCardTimeout(uint? RescanCardTimeout)
        {
            return RescanCardTimeout == null
                       ? m_TradeConfigurator.SetRescanCardTimeout(Id, 0)
                       : m_TradeConfigurator.SetRescanCardTimeout(Id, RescanCardTimeout.Value);
        }

        /// <summary>
        /// Устанавливает максимально допустимое кол-во корзин на ТРК 
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="MaxBasketsOnPump">максимально допустимое кол-во корзин на ТРК </param>
        public Result SetMaxBasketsOnPump(uint? MaxBasketsOnPump)
        {
            return MaxBasketsOnPump == null
                       ? m_TradeConfigurator.SetMaxBasketsOnPump(Id, 0)
                       : m_TradeConfigurator.SetMaxBasketsOnPump(Id, MaxBasketsOnPump.Value);
        }

        /// <summary>
        /// Устанавливает идентификатор платежного средства выбранного по умолчанию на автомате автоматического запуска
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RobotAutoStartDefaultPayMode">Идентификатор платежного средства выбранного по умолчанию на автомате автоматического запуска</param>
        public Result SetRobotAutoStartDefaultPayMode(Id<CPayMode> RobotAutoStartDefaultPayMode)
        {
            return m_TradeConfigurator.SetRobotAutoStartDefaultPayMode(Id, RobotAutoStartDefaultPayMode);
        }

        /// <summary>
        /// Устанавливает флаг, признающий, использовать ли сумму продажи ТРК для автомата автоматического запуска
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RobotAutoStartFinalSumFromTRK">Флаг, признающий, использовать ли сумму продажи ТРК для автомата автоматического запуска</param>
        public Result SetRobotAutoStartFinalSumFromTRK(bool? RobotAutoStartFinalSumFromTRK)
        {
            return RobotAutoStartFinalSumFromTRK == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetRobotAutoStartFinalSumFromTRK(Id, RobotAutoStartFinalSumFromTRK.Value);
        }

        /// <summary>
        /// Устанавливает кол-во непробитых заправок после которых автоматический запуск корзины блокируется
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RobotAutoStartUnoperatedBaskets">Кол-во непробитых заправок после которых автоматический запуск корзины блокируется</param>
        public Result SetRobotAutoStartUnoperatedBaskets(uint? RobotAutoStartUnoperatedBaskets)
        {
            return RobotAutoStartUnoperatedBaskets == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetRobotAutoStartUnoperatedBaskets(Id, RobotAutoStartUnoperatedBaskets.Value);
        }

        /// <summary>
        /// Устанавливает время автоматической сдачи смены
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="AutoShiftChangeTime">Время автоматической сдачи смены</param>
        public Result SetAutoShiftChangeTime(DateTime? AutoShiftChangeTime)
        {
            return AutoShiftChangeTime == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetAutoShiftChangeTime(Id, AutoShiftChangeTime.Value);
        }

        /// <summary>
        /// Устанавливает признак того, что смена будет переключена автоматически
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsAutoShiftChange">Признак того, что смена будет переключена автоматически</param>
        public Result SetIsAutoShiftChange(bool? IsAutoShiftChange)
        {
            return IsAutoShiftChange == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsAutoShiftChange(Id,IsAutoShiftChange.Value);
        }

        /// <summary>
        /// Устанавливает режимы формирования заказа для терминального режима
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="OrderSumMode">Режимы формирования заказа</param>
        public Result SetOrderSumModeTerminal(TOrderSumMode? OrderSumMode)
        {
            return OrderSumMode == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetOrderSumModeTerminal(Id, OrderSumMode.Value);
        }

        /// <summary>
        /// Устанавливает минимальный размер заказа для терминального режима
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="RoundUpDelta">Минимальный размер заказа (дискретность округления заказа на ТРК)</param>
        public Result SetRoundUpDeltaTerminal(double? RoundUpDelta)
        {
            return RoundUpDelta == null
                ? (Result)ResCode.DataCanNotBeNull
                : m_TradeConfigurator.SetRoundUpDeltaTerminal(Id, RoundUpDelta.Value);
        }

        /// <summary>
        /// Устанавливает признак того, что для окончания смены нужно отмерить регламентированное количество топлива
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsShiftTimeLimit">Признак того, что для окончания смены нужно отмерить регламентированное количество топлива</param>
        public Result SetIsShiftTimeLimit(bool? IsShiftTimeLimit)
        {
            return IsShiftTimeLimit == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsShiftTimeLimit(Id, IsShiftTimeLimit.Value);
        }

        /// <summary>
        /// Устанавливает признак того, что программа Фискального Регистратора автоматически закроет смену
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsFrAutoCloseShift">Признак того, что программа Фискального Регистратора автоматически закроет смену</param>
        public Result SetIsFrAutoCloseShift(bool? IsFrAutoCloseShift)
        {
            return IsFrAutoCloseShift == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsFrAutoCloseShift(Id, IsFrAutoCloseShift.Value);
        }

        /// <summary>
        /// Устанавливает признак того, что программа Банковского Терминала автоматически закроет смену
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsBctAutoCloseShift">Признак того, что программа Банковского Терминала автоматически закроет смену</param>
        public Result SetIsBctAutoCloseShift(bool? IsBctAutoCloseShift)
        {
            return IsBctAutoCloseShift == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsBctAutoCloseShift(Id, IsBctAutoCloseShift.Value);
        }

        /// <summary>
        /// Устанавливает признак необходимости снять все корзины при закрытии смены
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="IsForceCloseBasketsWhenShiftClose">признак необходимости снять все корзины при закрытии смены</param>
        public Result SetIsForceCloseBasketsWhenShiftClose(bool? IsForceCloseBasketsWhenShiftClose)
        {
            return IsForceCloseBasketsWhenShiftClose == null
                       ? (Result) ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsForceCloseBasketsWhenShiftClose(Id, IsForceCloseBasketsWhenShiftClose.Value);
        }

        /// <summary>
        /// Устанавливает префикс отображаемый в строке заправки если аппаратно определенный серийный номер ключа оказался невалидным
        /// </summary>
        /// <returns>Результат операции</returns>
        /// <param name="Prefix">Префикс отображаемый в строке заправки если аппаратно определенный серийный номер ключа оказался невалидным</param>
        public Result SetPrefixForMifareScannersSerialNumbers(string Prefix)
        {
            return m_TradeConfigurator.SetPrefixForMifareScannersSerialNumbers(Id, Prefix);
        }

        /// <summary>
        /// Устанавливает признак передачи цен из учетной системы до начала заправки
        /// </summary>
        /// <param name="IsSendRealPricesToPumps">Признак передачи цен из учетной системы до начала заправки</param>
        /// <returns>Результат операции</returns>
        public Result SetIsSendRealPricesToPumps(bool? IsSendRealPricesToPumps)
        {

            return IsSendRealPricesToPumps == null
                       ? (Result)ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsSendRealPricesToPumps(Id, IsSendRealPricesToPumps.Value);

        }
        
        /// <summary>
        /// Устанавливает признак запрета сканирования чека до начала заправки на ТРК
        /// </summary>
        /// <param name="IsProhibitChequeBeforePumpFueling">Признак запрета сканирования чека до начала заправки на ТРК</param>
        /// <returns>Результат операции</returns>
        public Result SetIsProhibitChequeBeforePumpFueling(bool? IsProhibitChequeBeforePumpFueling)
        {

            return IsProhibitChequeBeforePumpFueling == null
                       ? (Result)ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetIsProhibitChequeBeforePumpFueling(Id, IsProhibitChequeBeforePumpFueling.Value);

        }

        /// <summary>
        /// Устанавливает подсказку сканирования чека возврата
        /// </summary>
        /// <param name="ReturnChequeScreenHint">Подсказка сканирования чека возврата</param>
        /// <returns>Результат операции</returns>
        public Result SetReturnChequeScreenHint(string ReturnChequeScreenHint)
        {
            return m_TradeConfigurator.SetReturnChequeScreenHint(Id, ReturnChequeScreenHint);
        }

        /// <summary>
        /// Устанавливает подсказку сканирования чека свободного возврата
        /// </summary>
        /// <param name="FreeReturnChequeScreenHint">Подсказка сканирования чека свободного возврата</param>
        /// <returns>Результат операции</returns>
        public Result SetFreeReturnChequeScreenHint(string FreeReturnChequeScreenHint)
        {
            return m_TradeConfigurator.SetFreeReturnChequeScreenHint(Id, FreeReturnChequeScreenHint);
        }

        /// <summary>
        /// Устанавливает подсказку сканирования чека поиска
        /// </summary>
        /// <param name="ReturnFindChequeScreenHint">Подсказка сканирования чека поиска</param>
        /// <returns>Результат операции</returns>
        public Result SetReturnFindChequeScreenHint(string ReturnFindChequeScreenHint)
        {
            return m_TradeConfigurator.SetReturnFindChequeScreenHint(Id, ReturnFindChequeScreenHint);
        }

        /// <summary>
        /// Устанавливает ширину превью чека
        /// </summary>
        /// <param name="TemplatePreviewWidth">Ширина превью чека</param>
        /// <returns>Результат операции</returns>
        public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth)
        {
            return TemplatePreviewWidth == null
                       ? (Result)ResCode.DataCanNotBeNull
                       : m_TradeConfigurator.SetTemplatePreviewWidth(Id, TemplatePreviewWidth.Value);
        }

        /// <summary>
        /// Устанавливает папку обновления локальной обработки
        /// </summary>
        /// <param name="LocalProcessingUpdateFolder">Папка обновления локальной обработки</param>
        /// <returns>Результат установки значения</returns>
        public Result SetLocalProcessingUpdateFolder(string LocalProcessingUpdateFolder)
        {
            return m_TradeConfigurator.SetLocalProcessingUpdateFolder(Id, LocalProcessingUpdateFolder);
        }

        /// <summary>
        /// Устанавливает настройку автоматической генерации информации по закрытии смены в XML
        /// </summary>
        /// <param name="IsAutoXml">Признак того, что необходимо автоматически генерировать информацию по закрытии смены в XML</param>
        /// <returns>Результат установки значения</returns>
        public Result SetIsAutoXml(bool? IsAutoXml)
        {
            return IsAutoXml == null
                ? (Result)ResCode.DataCanNotBeNull
                : m_TradeConfigurator.SetIsAutoXml(Id, IsAutoXml.Value);
        }

        /// <summary>
        /// Устанавливает папку куда будут сохраняться результаты автоматической генерации информации по закрытии смены
        /// </summary>
        /// <param name="AutoXmlFolder">Папка куда будут сохраняться результаты автоматической генерации информации по закрытии смены</param>
        /// <returns>Результат установки значения</returns>
        public Result SetAutoXmlFolder(string AutoXmlFolder)
        {
            return m_TradeConfigurator.SetAutoXmlFolder(Id, AutoXmlFolder);
        }

        /// <summary>
        /// Устанавливает признак расширенного алгоритма автонастройки
        /// </summary>
        /// <param name="IsAdvancedAutoXml">Признак расширенного алгоритма автонастройки</param>
        /// <returns>Результат установки значения</returns>
        public Result SetIsAdvancedAutoXml(bool? IsAdvancedAutoXml)
        {
            return IsAdvancedAutoXml == null
                ? (Result)ResCode.DataCanNotBeNull
                : m_TradeConfigurator.SetIsAdvancedAutoXml(Id, IsAdvancedAutoXml.Value);
        }

        /// <summary>
        /// Обновляет данные из настройщика
        /// </summary>
        /// <param name="ItemSource">Источник данных</param>
        protected override void UpdateData(IGkConfigurator<CMisc> ItemSource)
        {
            var data=ItemSource.FetchItem(Id) as IGkTrade;
            if(data==null)
            {
                return;
            }
            data.GetOrderSumMode(m_OrderSumMode);
            data.GetRoundUpDelta(m_RoundUpDelta);
            data.GetFuelTankControlPolicy(m_FuelTankControlPolicy);
            data.GetProhibitSaleFuelWhileIncome(m_ProhibitSaleFuelWhileIncome);
            data.GetUseTankBookValueOnShiftBegin(m_UseTankBookValueOnShiftBegin);
            data.GetIsIgnoreGoodsZeroRest(m_IsIgnoreGoodsZeroRest);
            data.GetIsGoodsAmountFractional(m_IsGoodsAmountFractional);
            data.GetMarkedGoodsPricePolicy(m_MarkedGoodsPricePolicy);
            data.GetRescanCardTimeout(m_RescanCardTimeout);
            data.GetMaxBasketsOnPump(m_MaxBasketsOnPump);
            data.GetRobotAutoStartDefaultPayMode(m_RobotAutoStartDefaultPayMode);
            data.GetRobotAutoStartFinalSumFromTRK(m_RobotAutoStartFinalSumFromTRK);
            data.GetRobotAutoStartUnoperatedBaskets(m_RobotAutoStartUnoperatedBaskets);
            data.GetAutoShiftChangeTime(m_AutoShiftChangeTime);
            data.GetIsAutoShiftChange(m_IsAutoShiftChange);
            data.GetRoundUpDeltaTerminal(m_RoundUpDeltaTerminal);
            data.GetOrderSumModeTerminal(m_OrderSumModeTerminal);
            data.GetIsShiftTimeLimit(m_IsShiftTimeLimit);
            data.GetIsFrAutoCloseShift(m_IsFrAutoCloseShift);
            data.GetIsBctAutoCloseShift(m_IsBctAutoCloseShift);
            data.GetIsForceCloseBasketsWhenShiftClose(m_IsForceCloseBasketsWhenShiftClose);
            data.GetPrefixForMifareScannersSerialNumbers(m_PrefixForMifareScannersSerialNumbers);
            data.GetIsSendRealPricesToPumps(m_IsSendRealPricesToPumps);
            data.GetIsProhibitChequeBeforePumpFueling(m_IsProhibitChequeBeforePumpFueling);
            data.GetReturnChequeScreenHint(m_ReturnChequeScreenHint);
            data.GetReturnFindChequeScreenHint(m_ReturnFindChequeScreenHint);
            data.GetFreeReturnChequeScreenHint(m_FreeReturnChequeScreenHint);
            data.GetTemplatePreviewWidth(m_TemplatePreviewWidth);
            data.GetLocalProcessingUpdateFolder(m_LocalProcessingUpdateFolder);
            data.GetIsAutoXml(m_IsAutoXml);
            data.GetAutoXmlFolder(m_AutoXmlFolder);
            data.GetIsAdvancedAutoXml(m_IsAdvancedAutoXml);

            if (m_RescanCardTimeout.Value != null)
            {
                if(m_RescanCardTimeout.Value.Value == 0)
                {
                    m_RescanCardTimeout.Value = null;
                }
            }
            if (m_MaxBasketsOnPump.Value != null)
            {
                if (m_MaxBasketsOnPump.Value.Value == 0)
                {
                    m_MaxBasketsOnPump.Value = null;
                }
            }

            m_PumpTestChequeTemplate.Update(data);
            UpdateTokens(data);

            UpdateModelHelper.UpdateList(m_AppropriateRobotAutoStartDefaultPayModes, data.GetAppropriateRobotAutoStartDefaultPayModes());
            UpdateModelHelper.UpdateList(m_AppropriateOrderSumModes, data.GetAppropriateOrderSumModes());
            UpdateModelHelper.UpdateList(m_AppropriateFuelTankControlPolicyKinds, data.GetAppropriateFuelTankControlPolicyKinds());
            UpdateModelHelper.UpdateList(m_AppropriateMarkedGoodsPricePolicyKinds, data.GetAppropriateMarkedGoodsPricePolicyKinds());
        }

        /// <summary>
        /// Читает токены из параметров расчетного механизма
        /// </summary>
        /// <param name="Data">Параметры расчетного механизма</param>
        private void UpdateTokens(IGkTrade Data)
        {
            m_Tokens.Clear();
            for (uint i = 0u, iMax = Data.GetTemplateTokenCount () ; i < iMax; ++i) 
            {
                var name = Data.GetTemplateTokenName (i);
                var text = Data.GetTemplateTokenText (i);

                m_Tokens.Add (new Token (name, text));
            }

        }


        /// <summary>
        /// Задает или получает терминальный минимальный размер заказа (дискретность округления заказа на ТРК)
        /// </summary>
        private readonly ValidatableValue<double?> m_RoundUpDeltaTerminal = new ValidatableValue<double?>();

        /// <summary>
        /// Задает или получает терминальный способ формирования заказов
        /// </summary>
        private readonly ValidatableValue<TOrderSumMode?> m_OrderSumModeTerminal =
            new ValidatableValue<TOrderSumMode?>();

        /// <summary>
        /// Задает или получает минимальный размер заказа (дискретность округления заказа на ТРК)
        /// </summary>
        private readonly ValidatableValue<double?> m_RoundUpDelta = new ValidatableValue<double?>();

        /// <summary>
        /// Задает или получает режимы формирования заказа
        /// </summary>
        private readonly ValidatableValue<TOrderSumMode?> m_OrderSumMode = new ValidatableValue<TOrderSumMode?>();

        /// <summary>
        /// Задает или получает политику при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом
        /// </summary>
        private readonly ValidatableValue<TFuelTankControlPolicy?> m_FuelTankControlPolicy =
            new ValidatableValue<TFuelTankControlPolicy?>();

        /// <summary>
        /// Задает или получает признак запрета продажи топлива если фиксируется приход топлива для любого учтенного ТРК
        /// </summary>
        private readonly ValidatableValue<bool?> m_ProhibitSaleFuelWhileIncome = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак использования глобальной учетной информации (взятой из предыдущей смены)
        /// </summary>
        private readonly ValidatableValue<bool?> m_UseTankBookValueOnShiftBegin = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак учета нулевых остатков КТРВ при вычислении суммы движения КТРВ для генерации движения
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsIgnoreGoodsZeroRest = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак нецелого (дробного) кол-ва для учетных объектов
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsGoodsAmountFractional = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает политика определения цены позиции заказа, которая была получена не из КТРВ
        /// </summary>
        private readonly ValidatableValue<TMarkedGoodsPricePolicy?> m_MarkedGoodsPricePolicy =
            new ValidatableValue<TMarkedGoodsPricePolicy?>();

        /// <summary>
        /// Задает или получает интервал автоскана ключа оператора
        /// </summary>
        private readonly ValidatableValue<uint?> m_RescanCardTimeout = new ValidatableValue<uint?>();

        /// <summary>
        /// Задает или получает максимально допустимое кол-во корзин на ТРК
        /// </summary>
        private readonly ValidatableValue<uint?> m_MaxBasketsOnPump = new ValidatableValue<uint?>();

        /// <summary>
        /// Задает или получает идентификатор платежного средства выбранного по умолчанию на автомате автоматического запуска
        /// </summary>
        private readonly ValidatableValue<Id<CPayMode>> m_RobotAutoStartDefaultPayMode =
            new ValidatableValue<Id<CPayMode>>();

        /// <summary>
        /// Задает или получает флаг, признающий, использовать ли сумму продажи ТРК для автомата автоматического запуска
        /// </summary>
        private readonly ValidatableValue<bool?> m_RobotAutoStartFinalSumFromTRK = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает кол-во непробитых заправок после которых автоматический запуск корзины блокируется
        /// </summary>
        private readonly ValidatableValue<uint?> m_RobotAutoStartUnoperatedBaskets = new ValidatableValue<uint?>();

        /// <summary>
        /// Задает или получает время автоматической сдачи смены
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_AutoShiftChangeTime =
            new ValidatableValue<DateTime?>();

        /// <summary>
        /// Задает или получает признак того, что смена будет переключена автоматически
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsAutoShiftChange =
            new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак того, что для окончания смены нужно отмерить регламентированное количество топлива
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsShiftTimeLimit = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак того, что программа Фискального Регистратора автоматически закроет смену
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsFrAutoCloseShift = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак того, что программа Банковского Терминала автоматически закроет смену
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsBctAutoCloseShift = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает признак необходимости снять все корзины при закрытии смены
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsForceCloseBasketsWhenShiftClose = new ValidatableValue<bool?>();

        /// <summary>
        /// Задает или получает префикс отображаемый в строке заправки если аппаратно определенный серийный номер ключа оказался невалидным
        /// </summary>
        private readonly ValidatableValue<string> m_PrefixForMifareScannersSerialNumbers =
            new ValidatableValue<string>();

        /// <summary>
        /// Задает или получает признак передачи цен из учетной системы до начала заправки
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsSendRealPricesToPumps =
            new ValidatableValue<bool?>();
        
        /// <summary>
        /// Задает или получает признак запрета сканирования чека до начала заправки на ТРК
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsProhibitChequeBeforePumpFueling =
            new ValidatableValue<bool?>();
        
        /// <summary>
        /// Задает или получает подсказку сканирования чека возврата
        /// </summary>
        private readonly ValidatableValue<string> m_ReturnChequeScreenHint =
            new ValidatableValue<string>();
        
        /// <summary>
        /// Задает или получает подсказку сканирования чека свободного возврата
        /// </summary>
        private readonly ValidatableValue<string> m_FreeReturnChequeScreenHint =
            new ValidatableValue<string>();
        
        /// <summary>
        /// Задает или получает подсказку сканирования чека поиска
        /// </summary>
        private readonly ValidatableValue<string> m_ReturnFindChequeScreenHint =
            new ValidatableValue<string>();

        /// <summary>
        /// Папка обновления локальной обработки
        /// </summary>
        private readonly ValidatableValue<string> m_LocalProcessingUpdateFolder = new ValidatableValue<string>();

        /// <summary>
        /// Настройка автоматической генерации информации по закрытии смены в XML
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsAutoXml = new ValidatableValue<bool?>();

        /// <summary>
        /// Папка куда будут сохраняться результаты автоматической генерации информации по закрытии смены
        /// </summary>
        private readonly ValidatableValue<string> m_AutoXmlFolder = new ValidatableValue<string>();

        /// <summary>
        /// Признак расширенного алгоритма автонастройки
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsAdvancedAutoXml = new ValidatableValue<bool?>();

        /// <summary>
        /// Список подходящих платежных средств для автомата автоматического запуска
        /// </summary>
        private readonly FastObservableCollection<Id<CPayMode>> m_AppropriateRobotAutoStartDefaultPayModes =
            new FastObservableCollection<Id<CPayMode>>();

        /// <summary>
        /// Режимы формирования заказа
        /// </summary>
        private readonly FastObservableCollection<TOrderSumMode?> m_AppropriateOrderSumModes =
            new FastObservableCollection<TOrderSumMode?>();

        /// <summary>
        /// Список способов при регистрации расхода топлива использовать параметры учета, регистрируемые хотафоном или расчетным механизмом
        /// </summary>
        private readonly FastObservableCollection<TFuelTankControlPolicy?> m_AppropriateFuelTankControlPolicyKinds =
            new FastObservableCollection<TFuelTankControlPolicy?>();

        /// <summary>
        /// Список политик определения цены позиции заказа, которая была получена не из КТРВ
        /// </summary>
        private readonly FastObservableCollection<TMarkedGoodsPricePolicy?>
            m_AppropriateMarkedGoodsPricePolicyKinds = new FastObservableCollection<TMarkedGoodsPricePolicy?>();

        /// <summary>
        /// Задает или получает ширину превью чека
        /// </summary>
        private readonly ValidatableValue<uint?> m_TemplatePreviewWidth = new ValidatableValue<uint?>();

        ///<summary>
        /// Задает или получает текст на месте токена
        ///</summary>
        private readonly ObservableCollection<Token> m_Tokens = new ObservableCollection<Token>();


        /// <summary>
        /// Шаблон тестового чека ТРК
        /// </summary>
        private readonly PumpTestChequeTemplate m_PumpTestChequeTemplate;
        
        /// <summary>
        /// Настройщик расчетных механизмов
        /// </summary>
        private readonly IGkTradeConfigurator m_TradeConfigurator;
    }
}
