using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.Trade
{
   /// <summary> Интерфейс общих параметров обслуживания </summary>
   public interface IGkTrade : IGkConfiguratorItem
   {
      /// <summary> Получить идентификатор текущего объекта </summary>
      /// <returns>Идентификатор текущего объекта</returns>
      Id<CMisc> GetId();

      /// <summary> Получить способ задания итоговой суммы в заказе </summary>
      /// <param name="Value">Способ задания итоговой суммы в заказе</param>
      void GetOrderSumMode( IUpdatableValue<Nullable<TOrderSumMode>> Value );

      /// <summary> Получить левое округление по правилам для суммы заказа </summary>
      /// <param name="Value">Левое округление по правилам для суммы заказа</param>
      void GetRoundUpDelta( IUpdatableValue<Nullable<Double>> Value );

      /// <summary> Получить способ задания итоговой суммы в заказе на терминале</summary>
      /// <param name="Value">Способ задания итоговой суммы в заказе</param>
      void GetOrderSumModeTerminal( IUpdatableValue<Nullable<TOrderSumMode>> Value );

      /// <summary> Получить левое округление по правилам для суммы заказа на терминале</summary>
      /// <param name="Value">Левое округление по правилам для суммы заказа</param>
      void GetRoundUpDeltaTerminal( IUpdatableValue<Nullable<Double>> Value );

      /// <summary> Получить политику учета бака при сливе </summary>
      /// <param name="Value">Политика учета бака при сливе</param>
      void GetFuelTankControlPolicy( IUpdatableValue<Nullable<TFuelTankControlPolicy>> Value );

      /// <summary> Получить признак запрета продаж во время отпуска,кроме заправок </summary>
      /// <param name="Value">Признак запрета продаж во время отпуска,кроме заправок</param>
      void GetProhibitSaleFuelWhileIncome( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак использования книжного количества в баке при начале смены </summary>
      /// <param name="Value">Признак использования книжного количества в баке при начале смены</param>
      void GetUseTankBookValueOnShiftBegin( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак игнорирования нулевых остатков </summary>
      /// <param name="Value">Признак игнорирования нулевых остатков</param>
      void GetIsIgnoreGoodsZeroRest( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак наличия дробного количества для продаж (баскетов) </summary>
      /// <param name="Value">Признак наличия дробного количества для продаж</param>
      void GetIsGoodsAmountFractional( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить политику взаимодействия с ценами на маркированную продукцию при работе с внешними кассами </summary>
      /// <param name="Value">Политика взаимодействия с ценами на маркированную продукцию</param>
      void GetMarkedGoodsPricePolicy( IUpdatableValue<Nullable<TMarkedGoodsPricePolicy>> Value );

      /// <summary> Получить интервал повторного чтения карты (сек) </summary>
      /// <param name="Value">Интервал повторного чтения карты</param>
      void GetRescanCardTimeout( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить максимальное количество баскетов на ТРК </summary>
      /// <param name="Value">Максимальное количество баскетов на ТРК</param>
      void GetMaxBasketsOnPump( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить признак отправки розничных цен на терминал при запуске процесса обслуживания </summary>
      /// <param name="Value">Признак отправки розничных цен на терминал</param>
      void GetIsSendRealPricesToPumps( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак запрета печати чека до начала заправки имеющегося баскета на ТРК </summary>
      /// <param name="Value">Признак запрета печати чека</param>
      void GetIsProhibitChequeBeforePumpFueling( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить вариант оплаты по умолчанию для автопуска </summary>
      /// <param name="Value">Вариант оплаты по умолчанию</param>
      void GetRobotAutoStartDefaultPayMode( IUpdatableValue<Id<CPayMode>> Value );

      /// <summary> Получить признак использования фактической дозы, опустошенной ТРК </summary>
      /// <param name="Value">Признак использования фактической дозы, опустошенной ТРК</param>
      void GetRobotAutoStartFinalSumFromTRK( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить количество автоматически закрываемых неначатых баскетов </summary>
      /// <param name="Value">Количество автоматически закрываемых неначатых баскетов</param>
      void GetRobotAutoStartUnoperatedBaskets( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить признак автоматической смены смен </summary>
      /// <param name="Value">Признак автоматической смены смен</param>
      void GetIsAutoShiftChange( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить время смены смен </summary>
      /// <param name="Value">Время смены смен</param>
      void GetAutoShiftChangeTime( IUpdatableValue<Nullable<DateTime>> Value );

      /// <summary> Получить признак ограничения на продолжительность смены </summary>
      /// <param name="Value">Признак ограничения на продолжительность смены</param>
      void GetIsShiftTimeLimit( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак автоматического закрытия смены по фискальному регистратору </summary>
      /// <param name="Value">Признак автоматического закрытия смены по фискальному регистратору</param>
      void GetIsFrAutoCloseShift( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак автоматического закрытия смены по терминалу банковских карт </summary>
      /// <param name="Value">Признак автоматического закрытия смены по терминалу банковских карт</param>
      void GetIsBctAutoCloseShift( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить значение флажка принудительного закрытия баскетов при закрытии смены автоматом </summary>
      /// <param name="Value">Значение флажка принудительного закрытия баскетов при закрытии смены автоматом</param>
      void GetIsForceCloseBasketsWhenShiftClose( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить список допустимых типов оплаты по умолчанию для автопуска </summary>
      /// <returns>Список допустимых типов оплаты по умолчанию для автопуска</returns>
      IList<Id<CPayMode>> GetAppropriateRobotAutoStartDefaultPayModes();

      /// <summary> Получить список допустимых способов получения итоговой суммы </summary>
      /// <returns>Список допустимых способов получения итоговой суммы</returns>
      IList<TOrderSumMode> GetAppropriateOrderSumModes();

      /// <summary> Получить список допустимых способов реагирования на событие слива </summary>
      /// <returns>Список допустимых способов реагирования на событие слива</returns>
      IList<TFuelTankControlPolicy> GetAppropriateFuelTankControlPolicyKinds();

      /// <summary> Получить список допустимых политик взаимодействия с ценами на маркированную продукцию </summary>
      /// <returns>Список допустимых политик взаимодействия</returns>
      IList<TMarkedGoodsPricePolicy> GetAppropriateMarkedGoodsPricePolicyKinds();

      /// <summary> Получить префикс для серийных номеров Mifare-сканеров </summary>
      /// <param name="Value">Префикс для серийных номеров Mifare-сканеров</param>
      void GetPrefixForMifareScannersSerialNumbers( IUpdatableValue<String> Value );

      /// <summary>   Получить подсказку для экрана поиска чека на возврат </summary>
      /// <param name="Value">Строка подсказки</param>
      void GetReturnFindChequeScreenHint( IUpdatableValue<String> Value );

      /// <summary>   Получить подсказку для экрана свободного возврата </summary>
      /// <param name="Value">Строка подсказки</param>
      void GetFreeReturnChequeScreenHint( IUpdatableValue<String> Value );

      /// <summary>   Получить подсказку для экрана возврата по чеку </summary>
      /// <param name="Value">Строка подсказки</param>
      void GetReturnChequeScreenHint( IUpdatableValue<String> Value );

      /// <summary> Получить ширину окна предпросмотра чека в символах </summary>
      /// <param name="Value">Ширина окна предпросмотра чека в символах</param>
      void GetTemplatePreviewWidth( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить количество чеков на печать фактора </summary>
      /// <returns>Количество чеков</returns>
      UInt32 GetTemplateTokenCount();

      /// <summary> Получить имя шаблона чека на печать фактора </summary>
      /// <param name="Index">Идентификатор шаблона чека</param>
      /// <returns>Имя шаблона</returns>
      String GetTemplateTokenName( UInt32 Index );

      /// <summary> Получить текст шаблона чека на печать фактора </summary>
      /// <param name="Index">Идентификатор шаблона чека</param>
      /// <returns>Текст шаблона</returns>
      String GetTemplateTokenText( UInt32 Index );

      /// <summary> Получить признак редактируемости строк шаблона чека печати факторов ТРК </summary>
      /// <param name="Value">Признак редактируемости строк шаблона чека печати факторов ТРК</param>
      void GetPumpTestChequeTemplateCanEdit( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить количество строк в шаблонах чека печати факторов ТРК </summary>
      /// <returns>Количество строк</returns>
      UInt32 GetPumpTestChequeTemplateStringCount();

      /// <summary> Получить строку шаблона чека печати факторов ТРК </summary>
      /// <param name="Index">Номер строки</param>
      /// <param name="Value">Текст строки</param>
      void GetPumpTestChequeTemplateString( UInt32 Index, IUpdatableValue<String> Value );

      /// <summary> Получить предпросмотра чека печати факторов ТРК </summary>
      /// <param name="Value">Предпросмотра чека печати факторов ТРК</param>
      void GetPumpTestChequeTemplatePreview( IUpdatableValue<String> Value );

      /// <summary> Получить каталог обновления ПО </summary>
      /// <param name="Value">Каталог обновления ПО</param>
      void GetLocalProcessingUpdateFolder( IUpdatableValue<String> Value );

      /// <summary> Получить признак автоматического расчета ХМЛ параметра </summary>
      /// <param name="Value">Признак автоматического расчета ХМЛ параметра</param>
      void GetIsAutoXml( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить каталог с альтернативным алгоритмом расчета ХМЛ параметра </summary>
      /// <param name="Value">Каталог с альтернативным алгоритмом расчета ХМЛ параметра</param>
      void GetAutoXmlFolder( IUpdatableValue<String> Value );

      /// <summary> Получить признак расчета дробной части ХМЛ параметра </summary>
      /// <param name="Value">Признак расчета дробной части ХМЛ параметра</param>
      void GetIsAdvancedAutoXml( IUpdatableValue<Nullable<Boolean>> Value );
   }

   /// 
   /// Интерфейс для конфигурирования параметров Обслуживания.
   /// 
   public interface IGkTradeConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CMisc>
   {
      /// 
      ///   Установить метод задания итоговой суммы в заказе
      /// 
      /// Метод задания итоговой суммы в заказе
      /// Результат
      Result SetOrderSumMode( Id<CMisc> TradeId, TOrderSumMode OrderSumMode );

      /// 
      ///   Установить левое округление по правилам для суммы заказа
      /// 
      /// Левое округление по правилам для суммы заказа
      /// Результат
      Result SetRoundUpDelta( Id<CMisc> TradeId, Nullable<Double> RoundUpDelta );

      /// 
      ///   Установить способ задания итоговой суммы в заказе на терминале
      /// 
      /// Способ задания итоговой суммы в заказе
      /// Результат
      Result SetOrderSumModeTerminal( Id<CMisc> TradeId, TOrderSumMode OrderSumModeTerminal );

      /// 
      ///   Установить левое округление по правилам для суммы заказа на терминале
      /// 
      /// Левое округление по правилам для суммы заказа
      /// Результат
      Result SetRoundUpDeltaTerminal( Id<CMisc> TradeId, Nullable<Double> RoundUpDeltaTerminal );

      /// 
      ///   Установить политику учета бака при сливе
      /// 
      /// Политика учета бака при сливе
      /// Результат
      Result SetFuelTankControlPolicy( Id<CMisc> TradeId, TFuelTankControlPolicy FuelTankControlPolicy );

      /// 
      ///   Установить признак запрета продаж во время отпуска, кроме заправок
      /// 
      /// Признак запрета продаж во время отпуска, кроме заправок
      /// Результат
      Result SetProhibitSaleFuelWhileIncome( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool ProhibitSaleFuelWhileIncome );

      /// 
      ///   Установить признак использования книжного количества в баке при начале смены
      /// 
      /// Признак использования книжного количества в баке при начале смены
      /// Результат
      Result SetUseTankBookValueOnShiftBegin( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool UseTankBookValueOnShiftBegin );

      /// 
      ///   Установить признак игнорирования нулевых остатков
      /// 
      /// Признак игнорирования нулевых остатков
      /// Результат
      Result SetIsIgnoreGoodsZeroRest( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool IsIgnoreGoodsZeroRest );

      /// 
      ///   Установить признак наличия дробного количества для продаж (баскетов)
      /// 
      /// Признак наличия дробного количества для продаж
      /// Результат
      Result SetIsGoodsAmountFractional( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool IsGoodsAmountFractional );

      /// 
      ///   Установить политику взаимодействия с ценами на маркированную продукцию при работе с внешними кассами
      /// 
      /// Политика взаимодействия с ценами на маркированную продукцию
      /// Результат
      Result SetMarkedGoodsPricePolicy( Id<CMisc> TradeId, TMarkedGoodsPricePolicy MarkedGoodsPricePolicy );

      /// 
      ///   Установить интервал повторного чтения карты (сек)
      /// 
      /// Интервал повторного чтения карты
      /// Результат
      Result SetRescanCardTimeout( Id<CMisc> TradeId, UInt32 RescanCardTimeout );

      /// 
      ///   Установить максимальное количество баскетов на ТРК
      /// 
      /// Максимальное количество баскетов на ТРК
      /// Результат
      Result SetMaxBasketsOnPump( Id<CMisc> TradeId, UInt32 MaxBasketsOnPump );

      /// 
      ///   Установить вариант оплаты по умолчанию для автопуска
      /// 
      /// Вариант оплаты по умолчанию
      /// Результат
      Result SetRobotAutoStartDefaultPayMode( Id<CMisc> TradeId, Id<CPayMode> RobotAutoStartDefaultPayMode );

      /// 
      ///   Установить признак использования фактической дозы, опустошенной ТРК
      /// 
      /// Признак использования фактической дозы, опустошенной ТРК
      /// Результат
      Result SetRobotAutoStartFinalSumFromTRK( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool RobotAutoStartFinalSumFromTRK );

      /// 
      ///   Установить количество автоматически закрываемых неначатых баскетов
      /// 
      /// Количество автоматически закрываемых неначатых баскетов
      /// Результат
      Result SetRobotAutoStartUnoperatedBaskets( Id<CMisc> TradeId, UInt32 RobotAutoStartUnoperatedBaskets );

      /// 
      ///   Установить признак автоматической смены смен
      /// 
      /// Признак автоматической смены смен
      /// Результат
      Result SetIsAutoShiftChange( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool IsAutoShiftChange );

      /// 
      ///   Установить время смены смен
      /// 
      /// Время смены смен
      /// Результат
      Result SetAutoShiftChangeTime( Id<CMisc> TradeId, DateTime AutoShiftChangeTime );

      /// <summary> Установить подсказку для экрана возврата по чеку </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="Value">Строка подсказки</param>
      /// <returns>Результат</returns>
      Result SetReturnChequeScreenHint( Id<CMisc> TradeId, String Value );

      /// <summary> Установить подсказку для экрана свободного возврата </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="Value">Строка подсказки</param>
      /// <returns>Результат</returns>
      Result SetFreeReturnChequeScreenHint( Id<CMisc> TradeId, String Value );

      /// <summary> Установить подсказку для экрана поиска чека на возврат </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="Value">Строка подсказки</param>
      /// <returns>Результат</returns>
      Result SetReturnFindChequeScreenHint( Id<CMisc> TradeId, String Value );

      /// <summary> Установить префикс для серийных номеров Mifare-сканеров </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Префикс для серийных номеров Mifare-сканеров</param>
      /// <returns>Результат</returns>
      Result SetPrefixForMifareScannersSerialNumbers( Id<CMisc> Id, String Value );

      /// <summary> Установить признак отправки розничных цен на терминал при запуске процесса обслуживания </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Признак отправки розничных цен на терминал</param>
      /// <returns>Результат</returns>
      Result SetIsSendRealPricesToPumps( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить признак запрета печати чека до начала заправки имеющегося баскета на ТРК </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Признак запрета печати чека</param>
      /// <returns>Результат</returns>
      Result SetIsProhibitChequeBeforePumpFueling( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить признак ограничения на продолжительность смены </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Признак ограничения на продолжительность смены</param>
      /// <returns>Результат</returns>
      Result SetIsShiftTimeLimit( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить признак автоматического закрытия смены по фискальному регистратору </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Признак автоматического закрытия смены по фискальному регистратору</param>
      /// <returns>Результат</returns>
      Result SetIsFrAutoCloseShift( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить признак автоматического закрытия смены по терминалу банковских карт </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Признак автоматического закрытия смены по терминалу банковских карт</param>
      /// <returns>Результат</returns>
      Result SetIsBctAutoCloseShift( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить значение флажка принудительного закрытия баскетов при закрытии смены автоматом </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Значение флажка принудительного закрытия баскетов при закрытии смены автоматом</param>
      /// <returns>Результат</returns>
      Result SetIsForceCloseBasketsWhenShiftClose( Id<CMisc> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить ширину окна предпросмотра чека в символах </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="TemplatePreviewWidth">Ширина окна предпросмотра чека в символах</param>
      /// <returns>Результат</returns>
      Result SetTemplatePreviewWidth( Id<CMisc> TradeId, UInt32 TemplatePreviewWidth );

      /// <summary> Установить шаблон чека печати факторов ТРК </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="TemplateLines">Шаблон чека печати факторов ТРК</param>
      /// <returns>Результат</returns>
      Result SetPumpTestChequeTemplate( Id<CMisc> Id, IList<String> TemplateLines );

      /// <summary> Установить каталог обновления ПО </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="Value">Каталог обновления ПО</param>
      /// <returns>Результат</returns>
      Result SetLocalProcessingUpdateFolder( Id<CMisc> TradeId, String Value );

      /// <summary> Установить признак автоматического расчета ХМЛ параметра </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="IsAutoXml">Признак автоматического расчета ХМЛ параметра</param>
      /// <returns>Результат</returns>
      Result SetIsAutoXml( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool IsAutoXml );

      /// <summary> Установить каталог с альтернативным алгоритмом расчета ХМЛ параметра </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="Value">Каталог с альтернативным алгоритмом расчета ХМЛ параметра</param>
      /// <returns>Результат</returns>
      Result SetAutoXmlFolder( Id<CMisc> TradeId, String Value );

      /// <summary> Установить признак расчета дробной части ХМЛ параметра </summary>
      /// <param name="TradeId">Идентификатор</param>
      /// <param name="IsAdvancedAutoXml">Признак расчета дробной части ХМЛ параметра</param>
      /// <returns>Результат</returns>
      Result SetIsAdvancedAutoXml( Id<CMisc> TradeId, [MarshalAs( UnmanagedType.U1 )] bool IsAdvancedAutoXml );
   }
}
