using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.Terminal
{
   /// 
   ///   Интерфейс для конфигурирования параметров 
   /// 
   public interface IGkTerminalConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CGkTerminal>
   {
      /// 
      ///   Получить ошибки по разделу терминала STO
      /// 
      /// Результат
      /// Список ошибок
      List<string> GetTerminalSectionErrors( out Result Res );

      /// 
      ///   Установить номер
      /// 
      /// Идентификатор терминала
      /// Номер
      /// Результат
      Result SetNum( Id<CGkTerminal> TerminalId, Num<CGkTerminal> Num );

      /// 
      ///   Установить имя
      /// 
      /// Идентификатор терминала
      /// Имя
      /// Результат
      Result SetName( Id<CGkTerminal> TerminalId, String Name );

      /// 
      ///   Установить название чека
      /// 
      /// Идентификатор терминала
      /// Название чека
      /// Результат
      Result SetChequeName( Id<CGkTerminal> TerminalId, String ChequeName );

      /// 
      ///   Установить ИНН
      /// 
      /// Идентификатор
      /// ИНН
      /// Результат
      Result SetINN( Id<CGkTerminal> Id, String Value );

      /// 
      ///   Установить допуск на наличную оплату
      /// 
      /// Идентификатор терминала
      /// Допуск на наличную оплату
      /// Результат
      Result SetCashAllowed( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsCashAllowed );

      /// 
      ///   Установить допуск на оплату платёжной картой
      /// 
      /// Идентификатор терминала
      /// Допуск на оплату платёжной картой
      /// Результат
      Result SetPayCardAllowed( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsPayCardAllowed );

      /// 
      ///   Установить допуск на оплату топливными картами
      /// 
      /// Идентификатор терминала
      /// Чтение топливных карт
      /// Результат
      Result SetSolroZoCardsAllowed( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsSolroZoCardsAllowed );

      /// 
      ///   Установить резервное локальное обслуживание на случай отказа сервера
      /// 
      /// Идентификатор терминала
      /// Резервное локальное обслуживание 
      /// Результат
      Result SetLocalProcessingAllowed( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsLocalProcessingAllowed );

      /// 
      ///   Установить печать ваучера
      /// 
      /// Идентификатор терминала
      /// Допуск печати ваучера
      /// Результат
      Result SetVoucherAllowed( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsVoucherAllowed );

      /// 
      ///   Установить допуск печати чека на ТРК до начала колонки
      /// 
      /// Идентификатор терминала
      /// Допуск печати чека на ТРК до начала колонки
      /// Результат
      Result SetIsReceiptBeforeTransaction( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsReceiptBeforeTransaction );

      /// 
      ///   Установить допуск печати чека возврата при работе с банковской картой
      /// 
      /// Идентификатор терминала
      /// Допуск печати чека возврата при работе с банковской картой
      /// Результат
      Result SetIsBankCardStornoCheque( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsBankCardStornoCheque );

      /// 
      ///   Установить флажок недопущения оплаты без фискального накопителя
      /// 
      /// Идентификатор терминала
      /// Значение флажка
      /// Пароль
      /// Результат
      Result SetIsDbgNoStackBill( Id<CGkTerminal> TerminalId, [MarshalAs( UnmanagedType.U1 )] bool IsDbgNoStackBill, String Password );

      /// 
      ///   Установить вариант оплаты по умолчанию
      /// 
      /// Идентификатор
      /// Вариант оплаты по умолчанию
      /// Результат
      Result SetDefaultPayMode( Id<CGkTerminal> TerminalId, Id<CPayMode> DefaultPayMode );

      /// 
      ///   Установить вариант оплаты для платежных карт и платежных систем
      /// 
      /// Идентификатор
      /// Вариант оплаты для дебетовых, кредитных карт и карт лояльности
      /// Результат
      Result SetCardsPayMode( Id<CGkTerminal> TerminalId, Id<CPayMode> CardsPayMode );

      /// 
      ///   Установить минимальну сумму заказа в рублях
      /// 
      /// Идентификатор
      /// Минимальная сумма
      /// Результат
      Result SetMinOrderMoneySumm( Id<CGkTerminal> TerminalId, Nullable<Double> MinOrderMoneySumm );

      /// 
      ///   Установить максимальную сумму заказа в рублях
      /// 
      /// Идентификатор
      /// Максимальная сумма 
      /// Результат
      Result SetMaxOrderMoneySumm( Id<CGkTerminal> TerminalId, Nullable<Double> MaxOrderMoneySumm );

      /// 
      ///   Установить минимальный объём заказа
      /// 
      /// Идентификатор
      /// Минимальный объём
      /// Результат
      Result SetMinOrderVolume( Id<CGkTerminal> TerminalId, Double MinOrderVolume );

      /// 
      ///   Установить максимальный объём заказа
      /// 
      /// Идентификатор
      /// Максимальный объём 
      /// Результат
      Result SetMaxOrderVolume( Id<CGkTerminal> TerminalId, Double MaxOrderVolume );

      /// 
      ///   Задать сервисный пароль
      /// 
      /// Идентификатор
      /// Сервисный пароль
      /// Результат
      Result SetServicePassword( Id<CGkTerminal> TerminalId, String ServicePassword );

      /// 
      ///   Задать количество предоставляемых попыток для ввода пароля
      /// 
      /// Идентификатор
      /// Количество попыток
      /// Результат
      Result SetPswdAttemptCount( Id<CGkTerminal> TerminalId, UInt32 PswdAttemptCount );

      /// 
      ///   Задать таймаут времени простоя при получении денег
      /// 
      /// Идентификатор
      /// Таймаут
      /// Результат
      Result SetUserIdleTimeoutGetMoney( Id<CGkTerminal> TerminalId, UInt32 UserIdleTimeoutGetMoney );

      /// 
      ///   Задать таймаут времени простоя при ожидании нового задания на колонке
      /// 
      /// Идентификатор
      /// Таймаут
      /// Результат
      Result SetUserIdleTimeoutNewTask( Id<CGkTerminal> TerminalId, UInt32 UserIdleTimeoutNewTask );

      /// <summary> Задать таймаут времени простоя при подготовке ТРК к заправке </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="StartPumpIdleTimeout">Таймаут</param>
      /// <returns>Результат</returns>
      Result SetStartPumpIdleTimeout( Id<CGkTerminal> TerminalId, UInt32 StartPumpIdleTimeout );

      /// <summary> Задать таймаут на автоматическое закрытие корзины при простое </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="StartPumpIdleTimeout">Таймаут</param>
      /// <returns>Результат</returns>
      Result SetAutoCloseOpenedBasketTimeout( Id<CGkTerminal> TerminalId, UInt32 StartPumpIdleTimeout );

      /// 
      ///   Установить купюроприёмник
      /// 
      /// Идентификатор
      /// Идентифкатор купюроприёмника
      /// Результат
      Result SetBillAcceptorId( Id<CGkTerminal> TerminalId, Id<CBillAcceptor> BillAcceptorId );

      /// 
      ///   Установить регистратор
      /// 
      /// Идентификатор
      /// Идентифкатор регистратора
      /// Результат
      Result SetFiscalRegId( Id<CGkTerminal> TerminalId, Id<CFiscalReg> FiscalRegId );

      /// 
      ///   Установить сканер карт оплаты
      /// 
      /// Идентификатор
      /// Идентификатор сканера карт оплаты
      /// Результат
      Result SetScannerPayCardId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId );

      /// <summary> Установить сканер топливных карт </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="ScannerId">Идентификатор сканера топливных карт</param>
      /// <returns>Результат</returns>
      Result SetScannerSolroZoCardsId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId );

      /// <summary> Установить Mifare-сканер </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="ScannerId">Идентификатор Mifare-сканера</param>
      /// <returns>Результат</returns>
      Result SetScannerMifareId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId );

      /// <summary> Установить сканер штрих-кодов </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="ScannerId">Идентификатор сканера штрих-кодов</param>
      /// <returns>Результат</returns>
      Result SetScannerBarcodeId( Id<CGkTerminal> TerminalId, Id<CScanner> ScannerId );

      /// 
      ///   Установить PIN-клавиатуру
      /// 
      /// Идентификатор
      /// Идентификатор PIN-клавиатуры
      /// Результат
      Result SetPinPadId( Id<CGkTerminal> TerminalId, Id<CPinPad> PinPadId );

      /// 
      ///   Установить терминал банковских карт
      /// 
      /// Идентификатор
      /// Идентификатор терминала банковских карт
      /// Результат
      Result SetBankCardTerminalId( Id<CGkTerminal> TerminalId, Id<CBankCardTerminal> BankCardTerminalId );

      /// 
      ///   Добавить левосторонний ТРК
      /// 
      /// Идентификатор
      /// Левосторонний ТРК
      /// Результат
      Result AddLeftSidePump( Id<CGkTerminal> TerminalId, Id<CPump> LeftSidePump );

      /// 
      ///   Удалить левосторонний ТРК
      /// 
      /// Идентификатор
      /// Левосторонний ТРК
      /// Результат
      Result RemoveLeftSidePump( Id<CGkTerminal> TerminalId, Id<CPump> LeftSidePump );

      /// 
      ///   Добавить правосторонний ТРК
      /// 
      /// Идентификатор
      /// Правосторонний ТРК
      /// Результат
      Result AddRightSidePump( Id<CGkTerminal> TerminalId, Id<CPump> RightSidePump );

      /// 
      ///   Удалить правосторонний ТРК
      /// 
      /// Идентификатор
      /// Правосторонний ТРК
      /// Результат
      Result RemoveRightSidePump( Id<CGkTerminal> TerminalId, Id<CPump> RightSidePump );

      /// 
      ///   Установить основной язык интерфейса
      /// 
      /// Идентификатор
      /// Основной язык интерфейса
      /// Результат
      Result SetBaseLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages BaseLanguage );

      /// 
      ///   Добавить дополнительный язык интерфейса
      /// 
      /// Идентификатор
      /// Дополнительный язык интерфейса
      /// Результат
      Result AddLegalLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages LegalLanguage );

      /// 
      ///   Удалить дополнительный язык интерфейса
      /// 
      /// Идентификатор
      /// Дополнительный язык интерфейса
      /// Результат
      Result RemoveLegalLanguage( Id<CGkTerminal> TerminalId, TGkTerminalUILanguages LegalLanguage );

      /// 
      ///   Установить флажок использования голосовых сообщений
      /// 
      /// Идентификатор
      /// Значение флажка
      /// Результат
      Result SetIsUseAudioInstructions( Id<CGkTerminal> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// 
      ///   Установить флажок разрешения печати чека из задачи кассиру в ОФД при работе с внешним фискальным регистратором
      /// 
      /// Идентификатор
      /// Значение флажка
      /// Результат
      Result SetIsUseInputFiscalRegOfdInfo( Id<CGkTerminal> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить флажок разрешения оплаты бонусной картой </summary>
      /// <param name="Id">Идентификатор</param>
      /// <param name="Value">Значение флажка</param>
      /// <returns>Результат</returns>
      Result SetIsAllowPayBonus( Id<CGkTerminal> Id, [MarshalAs( UnmanagedType.U1 )] bool Value );

      /// <summary> Установить шаблон номера телефона для SMS-версии чека </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="TemplatePhoneNumberForSmsCheque">Шаблон номера телефона для SMS-версии чека</param>
      /// <returns>Результат</returns>
      Result SetTemplatePhoneNumberForSmsCheque( Id<CGkTerminal> TerminalId, String TemplatePhoneNumberForSmsCheque );

      /// <summary> Установить адрес URI локального пользовательского интерфейса </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="PathToCustomUI">Адрес URI локального пользовательского интерфейса</param>
      /// <returns>Результат</returns>
      Result SetPathToCustomUI( Id<CGkTerminal> TerminalId, String PathToCustomUI );

      /// <summary> Задать путь к директории звуковых файлов для регистрации сообщений кассира. </summary>
      /// <param name="TerminalId">Идентификатор</param>
      /// <param name="PathToSoundFiles">Путь к директории звуковых файлов</param>
      /// <returns>Результат</returns>
      Result SetPathToSoundFiles( Id<CGkTerminal> TerminalId, String PathToSoundFiles );
   }
}
