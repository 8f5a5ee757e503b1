using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.TradeDisplay
{
   /// <summary> Интерфейс параметров Epson табло </summary>
   public interface IGkEpsonParams
   {
      /// <summary> Получить высоту отображения </summary>
      /// <param name="Value">Высота отображения</param>
      void GetHeightDisp( IUpdatableValue<Nullable<UInt32>> Value );

     /// <summary> Получить ширину отображения </summary>
      /// <param name="Value">Ширина отображения</param>
      void GetWidthDisp( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить признак постраничной отправки буфера данных </summary>
      /// <param name="Value">Признак постраничной отправки буфера данных</param>
      void GetIsUseAtolPage( IUpdatableValue<Nullable<Boolean>> Value );
   }
   /// <summary> Интерфейс информационных табло </summary>
   public interface IGkTradeDisplay : IGkConfiguratorItem, IGkCheckable
   {
      /// <summary> Получить идентификатор текущего объекта </summary>
      /// <returns>Идентификатор текущего объекта</returns>
      Id<CTradeDisplay> GetId();

      /// <summary> Получить протокол </summary>
      /// <param name="Value">Протокол</param>
      void GetProtocol( IUpdatableValue<Nullable<TTradeDisplayProtocols>> Value );

      /// <summary> Получить номер последовательного порта </summary>
      /// <param name="Value">Номер последовательного порта</param>
      void GetComPortNumber( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить скорость обмена данными через последовательный порт </summary>
      /// <param name="Value">Скорость обмена данными через последовательный порт</param>
      void GetComPortBaudRate( IUpdatableValue<Nullable<UInt32>> Value );

      /// <summary> Получить идентификатор модуля </summary>
      /// <param name="Value">Идентификатор модуля</param>
      void GetModuleId( IUpdatableValue<Id<CModule>> Value );

      /// <summary> Получить номер </summary>
      /// <param name="Value">Номер</param>
      void GetNum( IUpdatableValue<Num<CTradeDisplay>> Value );

      /// <summary> Получить список допустимых модулей </summary>
      /// <returns>Список допустимых модулей</returns>
      IList<Id<CModule>> GetAppropriateModuleIds();

      /// <summary> Получить список допустимых протоколов </summary>
      /// <returns>Список допустимых протоколов</returns>
      IList<TTradeDisplayProtocols> GetAppropriateProtocols();

      /// <summary> Получить комментарий пользователя </summary>
      /// <param name="Value">Комментарий пользователя</param>
      void GetUserComment( IUpdatableValue<String> Value );

      /// <summary> Получить тестовую строку табло </summary>
      /// <param name="Value">Тестовая строка табло</param>
      void GetTestString( IUpdatableValue<String> Value );

      /// <summary> Получить признак отображения тестовой строки </summary>
      /// <param name="Value">Признак отображения тестовой строки</param>
      void GetCheckIsStringDisplayed( IUpdatableValue<Nullable<Boolean>> Value );

      /// <summary> Получить список допустимых скоростей обмена данными через последовательный порт </summary>
      /// <returns>Список допустимых скоростей обмена данными через последовательный порт</returns>
      IList<UInt32> GetAllowedBaudRates();

      /// <summary> Получить ошибки по табло </summary>
      /// <returns>Список ошибок</returns>
      IList<Result> GetErrors();

      /// <summary> Получить параметры Epson табло </summary>
      /// <returns>Параметры Epson табло</returns>
      IGkEpsonParams GetEpsonParams();
   }

   /// 
   /// Интерфейс для конфигурирования параметров Информационного табло.
   /// 
   public interface IGkTradeDisplayConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CTradeDisplay>
   {
      /// <summary> Установить номер </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Num">Номер</param>
      /// <returns>Результат</returns>
      Result SetNum( Id<CTradeDisplay> Id, Num<CTradeDisplay> Num );

      /// <summary> Установить протокол </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Protocol">Протокол</param>
      /// <returns>Результат</returns>
      Result SetProtocol( Id<CTradeDisplay> Id, TTradeDisplayProtocols Protocol );

      /// <summary> Установить номер порта </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Port">Номер порта</param>
      /// <returns>Результат</returns>
      Result SetComPortNumber( Id<CTradeDisplay> Id, UInt32 Port );

      /// <summary> Установить скорость обмена </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="BaudRate">Скорость обмена</param>
      /// <returns>Результат</returns>
      Result SetComPortBaudRate( Id<CTradeDisplay> Id, UInt32 BaudRate );

      /// <summary> Установить комментарий пользователя </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="UserComment">Комментарий пользователя</param>
      /// <returns>Результат</returns>
      Result SetUserComment( Id<CTradeDisplay> Id, String UserComment );

      /// <summary> Установить тестовую строку </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="TestString">Тестовая строка</param>
      /// <returns>Результат</returns>
      Result SetTestString( Id<CTradeDisplay> Id, String TestString );

      /// <summary> Установить модуль </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="ModuleId">Модуль</param>
      /// <returns>Результат</returns>
      Result SetModuleId( Id<CTradeDisplay> Id, Id<CModule> ModuleId );

      /// <summary> Проверить состояние устройства </summary>
      /// <param name="Id">Идентификатор</param>
      /// <returns>Результат</returns>
      Result CheckDeviceState( Id<CTradeDisplay> Id );

      /// <summary> Прекратить проверку состояния устройства </summary>
      /// <param name="Id">Идентификатор</param>
      /// <returns>Результат</returns>
      Result StopCheckingDeviceState( Id<CTradeDisplay> Id );

      /// <summary> Установить высоту отображения </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="HeightDisp">Высота отображения</param>
      /// <returns>Результат</returns>
      Result SetEpsonTradeDisplayHeightDisp( Id<CTradeDisplay> Id, UInt32 HeightDisp );

      /// <summary> Установить ширину отображения </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="WidthDisp">Ширина отображения</param>
      /// <returns>Результат</returns>
      Result SetEpsonTradeDisplayWidthDisp( Id<CTradeDisplay> Id, UInt32 WidthDisp );

      /// <summary> Установить признак постраничной отправки буфера данных </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="IsUseAtolPage">Признак постраничной отправки буфера данных</param>
      /// <returns>Результат</returns>
      Result SetEpsonTradeDisplayIsUseAtolPage( Id<CTradeDisplay> Id, [MarshalAs( UnmanagedType.U1 )] bool IsUseAtolPage );
   }

}
