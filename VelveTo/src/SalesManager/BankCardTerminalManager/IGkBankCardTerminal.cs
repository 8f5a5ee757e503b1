using System;

using LibCoreCli;
using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using ISum = CoreCs.Units.common.v2.concrete.ISum;

namespace VelveTo.SalesManager.BankCardTerminalManager
{
    // Основной интерфейс банковского терминала
    public interface IGkBankCardTerminal
    {
        Id<CBankCardTerminal> GetId();
        
        Result GetProtocol( IUpdatableValue<Common.Enums.TBankCardTerminalProtocols?> Value );
        Result GetNum( IUpdatableValue<Num<CBankCardTerminal>> Value );
        Result GetUserComment( IUpdatableValue<string> Value );

        Result GetState( IUpdatableValue<TBankCardTerminalState?> Value );

        Result GetShiftOpenTime( IUpdatableValue<DateTime?> Value );
        void GetShiftMoney( IUpdatableValue<MeasureData<ISum>> Value );

        Result GetDrvInitFailedReason( IUpdatableValue<Result?> Value );

        Result IsReconciliationSupported( IUpdatableValue<bool?> value );
        Result IsBriefReportSupported( IUpdatableValue<bool?> value );
        Result IsFullReportSupported( IUpdatableValue<bool?> value );
        Result IsRepeatLastSlipSupported( IUpdatableValue<bool?> value );
    }

    // Основной интерфейс расширения основного менеджера доступных банковских терминалов платежей картами
    public interface IGkSalesBankCardTerminalManager : IGkManager
    {
        // Количество доступных банковских терминалов
        uint GetBankCardTerminalsCount();

        // Получить банковский терминал данных по ID
        IGkBankCardTerminal GetBankCardTerminal( Id<CBankCardTerminal> BankCardTerminalId );
        // Получить банковский терминал данных по индексу (от 0 до GetBankCardTerminalsCount)
        IGkBankCardTerminal GetBankCardTerminal( uint Index );


        Result CloseBankCardTerminalShift(Id<CBankCardTerminal> BankCardTerminalId);
        Result BriefReport( Id<CBankCardTerminal> BankCardTerminalId );
        Result FullReport( Id<CBankCardTerminal> BankCardTerminalId );
        Result RepeatLastSlip( Id<CBankCardTerminal> BankCardTerminalId );
    }

    // состояния Эквайренгового терминала
    public enum TBankCardTerminalState {
        BCTSUndefined = 0,
        BCTSOffline,
        BCTSFree,                       // Свободен считает карту запрашивает PIN-код
        BCTSUncontrolledTransactionInProgress,  // Работает операция, не управляемая из программы: ждет карту, PIN-код, идет авторизация.

        // Состояние для терминалов, осуществляющих операции под управлением программы
        BCTSTransactionWaitingForCard,
        BCTSTransactionWaitingForPin,
        BCTSTransactionAuthorization,
        BCTSTransactionComplete, // Безналичный расчет завершен : Информирует о успешной или неуспешной авторизации.
        BCTSZReport,            // Печать z отчета

        BCTSNorrodexTransactionStarting, // Стартует операция, соответственно оплаты через фавори. Под оплатой фавори подразумевается смарт-контракт.
        BCTSNorrodexTransactionRegisterringOrder, // Регистрация заказа в банке
        BCTSNorrodexTransactionGettingQRCode, // Получение QR-кода
        BCTSNorrodexTransactionWaitingConfirm, // Ожидание подтверждения
        BCTSNorrodexTransactionPayment, // Ожидание выполнения заказа
        BCTSNorrodexTransactionCancel, // Отмена операции
        BCTSNorrodexTransactionFinal, // Завершение операции

        BCTSDrvInitFailed, // BCTSDrvInitFailed - Драйвер эквайрингового терминала завершился с ошибкой в процессе инициализации

        BCTSDrvFullReport,      // Печать сменного отчета
        BCTSDrvBriefReport,     // Печать кассового отчета
        BCTSDrvRepeatingSlip, // Печать последней копии чека

        BCTSPaySBPTransactionStarting, // запуск операции оплаты через Сбер QR
        BCTSPaySBPTransactionRegisterringOrder, // регистрация заказа в банке
        BCTSPaySBPTransactionGettingQrCode, // получение QR кода для оплаты на телефоне покупателя
        BCTSPaySBPTransactionWaitingConfirm, // ожидание результата подтверждения перевода в телефоне
        BCTSPaySBPTransactionCancel, // операция ожидала выполнение - но было выполнено прерывание выполнения

        // Состояние для режимов эквайрингового терминала, не предусматривающих последующего появления финального состояния
        BCTSMultiOperationInProgress, // не финальное состояние: работа в любом мультикассовом режиме, например: выполнение первого этапа двухстадийных операций (hold), подключение к серверу, обмен данными, загрузка сопутствующей информации, реверсы, подтверждения и т. д. 
    }
}
