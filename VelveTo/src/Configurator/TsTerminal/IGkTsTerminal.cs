using System;
using System.Collections.Generic;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.TsTerminal
{
   /// <summary> Интерфейс параметров Mifare-терминала ТС-002 </summary>
   public interface IGkTs002TsTerminalParams
   {
      /// <summary> Получить номер последовательного порта </summary>
      /// <param name="Value">Номер последовательного порта</param>
      void GetComPortNumber( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить скорость обмена данными через последовательный порт </summary>
      /// <param name="Value">Скорость обмена данными через последовательный порт</param>
      void GetComPortBaudRate( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить признак переоткрытия при сбое по последовательному порту </summary>
      /// <param name="Value">Признак переоткрытия при сбое по последовательному порту</param>
      void GetComPortIsOnFailReopen( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить признак использования расширенных параметров последовательного порта </summary>
      /// <param name="Value">Признак использования расширенных параметров последовательного порта</param>
      void GetIsExtendedComPortParams( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить параметры контроля четности данных полученных через последовательный порт </summary>
      /// <param name="Value">Параметры контроля четности данных полученных через последовательный порт</param>
      void GetComPortParity( IUpdatableValue<Nullable<TComPortParity>> Value );

      /// <summary> Получить число стоп-битов данных полученных через последовательный порт </summary>
      /// <param name="Value">Число стоп-битов данных полученных через последовательный порт</param>
      void GetComPortStopBits( IUpdatableValue<Nullable<TComPortStopBits>> Value );

      /// <summary> Получить число информационных битов данных передаваемых через последовательный порт </summary>
      /// <param name="Value">Число информационных битов данных передаваемых через последовательный порт</param>
      void GetComPortDataBits( IUpdatableValue<Nullable<TComPortDataBits>> Value );

      /// <summary> Получить адрес прибора </summary>
      /// <param name="Value">Адрес прибора</param>
      void GetDeviceAddress( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить признак автоматического понижения яркости </summary>
      /// <param name="Value">Признак автоматического понижения яркости</param>
      void GetIsAutoDecreaseBrightness( IUpdatableValue<Nullable<Boolean>> Value );
   }

   /// <summary> Интерфейс Mifare-терминалов </summary>
   public interface IGkTsTerminal : IGkConfiguratorItem
   {
      /// <summary> Получить идентификатор текущего объекта </summary>
      /// <returns>Идентификатор текущего объекта</returns>
      Id<CTsTerminal> GetId();

      /// <summary> Получить номер </summary>
      /// <param name="Value">Номер</param>
      void GetNum( IUpdatableValue<Num<CTsTerminal>> Value );

      /// <summary> Получить протокол работы драйвера </summary>
      /// <param name="Value">Протокол работы драйвера</param>
      void GetDriverProtocol( IUpdatableValue<Nullable<TTsTerminalProtocols>> Value );

      /// <summary> Получить комментарий пользователя </summary>
      /// <param name="Value">Комментарий пользователя</param>
      void GetUserComment( IUpdatableValue<String> Value );

      /// <summary> Получить идентификатор модуля </summary>
      /// <param name="Value">Идентификатор модуля</param>
      void GetModuleId( IUpdatableValue<Id<CModule>> Value );

      /// <summary> Получить список допустимых протоколов </summary>
      /// <returns>Список допустимых протоколов</returns>
      IList<TTsTerminalProtocols> GetAppropriateProtocols();

      /// <summary> Получить список допустимых модулей </summary>
      /// <returns>Список допустимых модулей</returns>
      IList<Id<CModule>> GetAppropriateModuleIds();

      /// <summary> Получить ошибки по терминалам </summary>
      /// <returns>Список ошибок</returns>
      IList<Result> GetErrors();

      /// <summary> Получить параметры Mifare-терминала </summary>
      /// <returns>Параметры Mifare-терминала</returns>
      IGkTs002TsTerminalParams GetTs002TsTerminalParams();
   }
}
