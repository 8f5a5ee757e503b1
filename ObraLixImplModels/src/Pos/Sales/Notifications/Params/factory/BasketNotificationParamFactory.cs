namespace ObraLixImpl.Models.Pos.Sales.Notifications.Params.factory
{
    #region

    using System.Diagnostics.CodeAnalysis;
    using CoreCli.Log;
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Sales.Notifications;
    using ObraLix.Models.Pos.Sales.Notifications.Params;
    using ObraLix.Models.Pos.Sales.Notifications.Params.factory;
    using Impl = ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params;

    #endregion

    
    /// <summary>
    /// Фабрика параметров оповещений корзины
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class BasketNotificationParamFactory : IBasketNotificationParamFactory
    {
        #region IBasketNotificationParamFactory Members

        public IMessageNeedPrintSaleChequeParam CreateMessageNeedPrintSaleChequeParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification,
            ILog Log)
        {
            return new Impl.MessageNeedPrintSaleChequeParam(Notification, GkBasketNotification, Log);
        }
        public IMessageNeedPrintStornoChequeParam CreateMessageNeedPrintStornoChequeParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.MessageNeedPrintStornoChequeParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров прогресса авторизации пластиковой карты
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры прогресса авторизации пластиковой карты</returns>
        public IBankCardAuthorizationProgressParam CreateBankCardAuthorizationProgressParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BankCardAuthorizationProgressParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров результата авторизации пластиковой карты
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры результата авторизации пластиковой карты</returns>
        public IBankCardAuthorizationResultParam CreateBankCardAuthorizationResultParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BankCardAuthorizationResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров предварительной сумма авторизации по пластиковой карте
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры предварительной сумма авторизации по пластиковой карте</returns>
        public IBankCardPrepareForSumAuthorizationParam CreateBankCardPrepareForSumAuthorizationParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BankCardPrepareForSumAuthorizationParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров сумма платежа по карте слишком велика
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры "Сумма платежа по карте слишком велика"</returns>
        public IBankCardPaymentSumTooLargeParams CreateBankCardPaymentSumTooLargeParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BankCardPaymentSumTooLargeParams(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров- подтвердить удаление платежа по карте
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры- подтвердить удаление платежа по карте</returns>
        public IBankCardConfirmPaymentsRemoveParams CreateBankCardConfirmPaymentsRemoveParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BankCardConfirmPaymentsRemoveParams(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров результата операции по карте ГПН
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры результата операции по карте ГПН</returns>
        public ISolroZoCardsPurchasesOperationResultParam CreateSolroZoCardsPurchasesOperationResultParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsPurchasesOperationResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров прогресса операции по карте ГПН
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры прогресса операции по карте ГПН</returns>
        public ISolroZoCardsPurchasesOperationProgressParam CreateSolroZoCardsPurchasesOperationProgressParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsPurchasesOperationProgressParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров результати проверки баланса по карте ГПН - деньги
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры результата проверки баланса по карте ГПН</returns>
        public ISolroZoCardsCardBalanceResultParam CreateSolroZoCardsCardBalanceResultParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsCardBalanceResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров процесса проверки баланса по карте ГПН - деньги
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры процесса проверки баланса по карте ГПН</returns>
        public ISolroZoCardsGettingCardBalanceParam CreateSolroZoCardsGettingCardBalanceParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsGettingCardBalanceParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров бонуса по карте ГПН
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры бонуса по карте ГПН</returns>
        public ISolroZoCardsBonusParam CreateSolroZoCardsBonusParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsBonusParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров запроса ПИН кода по карте ГПН
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры запроса ПИН кода по карте ГПН</returns>
        public ISolroZoCardsNeedPinCodeParam CreateSolroZoCardsNeedPinCodeParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SolroZoCardsNeedPinCodeParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров выбора номера свежевыпущенной карты лоялти ГПН
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры выбора номера карты</returns>
        public ILocalProcessingCardsChooseCardNumberParam CreateLocalProcessingCardsChooseCardNumberParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.LocalProcessingCardsChooseCardNumberParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - безналичный платеж сторнирован
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - безналичный платеж сторнирован</returns>
        public IStornoChequePaymentParam CreateStornoChequePaymentParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.StornoChequePaymentParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - сообщение о начале внесения С
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - сообщение о начале внесения С</returns>
        public ICMessageParam CreateCMessageParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.CMessageParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - необходимо выполнить запуск ТРК
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - необходимо выполнить запуск ТРК</returns>
        public IMessageNeedStartPumpParam CreateMessageNeedStartPumpParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.MessageNeedStartPumpParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - ошибка запуска ТРК
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - ошибка запуска ТРК</returns>
        public IPumpStartErrorParam CreatePumpStartErrorParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PumpStartErrorParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - превышение суммы дохода на операцию запуска ТРК
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - превышение суммы дохода на операцию запуска ТРК</returns>
        public IPumpStartOverSumIncomeParam CreatePumpStartOverSumIncomeParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PumpStartOverSumIncomeParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - запуск продажи после смены вида оплаты
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - запуск продажи после смены вида оплаты</returns>
        public IChangingPayModeAfterPumpStartedParam CreateChangingPayModeAfterPumpStartedParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ChangingPayModeAfterPumpStartedParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - запуск ТРК после полного бака
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - запуск ТРК после полного бака</returns>
        public IPumpReStartWhenFullTParam CreatePumpReStartWhenFullTParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PumpReStartWhenFullTParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - выбор нескольких типов оплаты
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - выбор нескольких типов оплаты</returns>
        public IPayModesMultiSelectParam CreatePayModesMultiSelectParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PayModesMultiSelectParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - результат активации смарт-карты
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - результат активации смарт-карты</returns>
        public ILocalProcessingCardsActivationResultParam CreateLocalProcessingCardsActivationResultParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.LocalProcessingCardsActivationResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - Необходимо ввести ПИН код на терминале
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - Необходимо ввести ПИН код на терминале</returns>
        public ILocalProcessingCardsNeedPinCodeParam CreateLocalProcessingCardsNeedPinCodeParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.LocalProcessingCardsNeedPinCodeParam(Notification, GkBasketNotification, Log);
        }
        
        /// <summary>
        /// Создание параметров - при заказе по сумме был выбран вид оплаты без цены
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - при заказе по сумме был выбран вид оплаты без цены</returns>
        public IPayModeWithoutPriceWhileOrderBySumParam CreatePayModeWithoutPriceWhileOrderBySumParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PayModeWithoutPriceWhileOrderBySumParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - выбранный тип оплаты не удалось выбрать
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - выбранный тип оплаты не удалось выбрать</returns>
        public ISelectedPayModeFailedParam CreateSelectedPayModeFailedParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.SelectedPayModeFailedParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - обнаружен перелив
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - обнаружен перелив</returns>
        public IPurchaseOverfillParam CreatePurchaseOverfillParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PurchaseOverfillParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - действие оператора при переливе
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - действие оператора при переливе</returns>
        public IOverfillActionParam CreateOverfillActionParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.OverfillActionParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - тревоги по уровню продукта
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - тревоги по уровню продукта</returns>
        public IPurchaseTankLevelAlarmParams CreatePurchaseTankLevelAlarmParams(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PurchaseTankLevelAlarmParams(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - сброс платежей корзины
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - сброс платежей корзины</returns>
        public IResetBasketPaymentsParam CreateResetBasketPaymentsParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ResetBasketPaymentsParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - запрос кода маркировки товара
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - запрос кода маркировки товара</returns>
        public IForcedMarkedRequestParam CreateForcedMarkedRequestParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ForcedMarkedRequestParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - проверка кода маркировки
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - проверка кода маркировки</returns>
        public ICheckingForcedMarkedCodeParam CreateCheckingForcedMarkedCodeParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.CheckingForcedMarkedCodeParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - код маркировки не прошел проверку
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - код маркировки не прошел проверку</returns>
        public IForcedMarkedCodeCheckFailedParam CreateForcedMarkedCodeCheckFailedParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ForcedMarkedCodeCheckFailedParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - не удалось добавить маркированный товар
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - не удалось добавить маркированный товар</returns>
        public IForcedMarkedTaxFailedToAddParam CreateForcedMarkedTaxFailedToAddParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ForcedMarkedTaxFailedToAddParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - ошибка при проверке кода маркировки
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - ошибка при проверке кода маркировки</returns>
        public IForcedMarkedCodeCheckErrorParam CreateForcedMarkedCodeCheckErrorParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ForcedMarkedCodeCheckErrorParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - проверка кода маркировки в ГИС МТ
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - проверка кода маркировки в ГИС МТ</returns>
        public IGisMtForcedMarkedCodeCheckingParam CreateGisMtForcedMarkedCodeCheckingParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.GisMtForcedMarkedCodeCheckingParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - код маркировки не прошел проверку в ГИС МТ
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - код маркировки не прошел проверку в ГИС МТ</returns>
        public IGisMtForcedMarkedCodeCheckFailedParam CreateGisMtForcedMarkedCodeCheckFailedParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.GisMtForcedMarkedCodeCheckFailedParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - ошибка при проверке в ГИС МТ
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - ошибка при проверке в ГИС МТ</returns>
        public IErrorOccuredWhileGisMtCheckParam CreateErrorOccuredWhileGisMtCheckParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ErrorOccuredWhileGisMtCheckParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - выбор цены маркированного товара
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - выбор цены маркированного товара</returns>
        public IChooseForcedMarkedPriceParam CreateChooseForcedMarkedPriceParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.ChooseForcedMarkedPriceParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - операция было приостановлена с порогом скидки
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - операция было приостановлена с порогом скидки</returns>
        public IBreakedPumpingWithThresholdDiscountParam CreateBreakedPumpingWithThresholdDiscountParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.BreakedPumpingWithThresholdDiscountParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - время сеанса чтения карты по ISO 7812 было превышено.
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - время сеанса чтения карты по ISO 7812 было превышено.</returns>
        public ICardReadingExpiredParam CreateCardReadingExpiredParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.CardReadingExpiredParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров -требуется ввод дополнительной информации для сторно-чека
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - требуется ввод дополнительной информации для сторно-чека</returns>
        public IStornoAddInfoRequestParam CreateStornoAddInfoRequestParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.StornoAddInfoRequestParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - данные из прибора мониторинга топлива
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - данные из прибора мониторинга топлива</returns>
        public IEquipmentMonitorDataParam CreateEquipmentMonitorDataParam(IBasketNotification Notification,
            IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.EquipmentMonitorDataParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - прогресс операции идентификации на терминале "Сбербанка" по картам "Литрофонд"
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - прогрес операции идентификации Сбербанком по картам Литрофонд</returns>
        public ILitreFundTerminalOperationProgressParam CreateLitreFundTerminalOperationProgressParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.LitreFundTerminalOperationProgressParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - результат операции идентификации на терминале "Сбербанка" по картам "Литрофонд"
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - результат операции идентификации Сбербанком по картам Литрофонд</returns>
        public ILitreFundTerminalOperationResultParam CreateLitreFundTerminalOperationResultParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.LitreFundTerminalOperationResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - прогрес операции идентификации Сбербанком
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - прогрес операции идентификации Сбербанком</returns>
        public IFuelBusinessSberbankOperationProgressParam CreateFuelBusinessSberbankOperationProgressParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.FuelBusinessSberbankOperationProgressParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - результат операции идентификации Сбербанком
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - результат операции идентификации Сбербанком</returns>
        public IFuelBusinessSberbankOperationResultParam CreateFuelBusinessSberbankOperationResultParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.FuelBusinessSberbankOperationResultParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - прогрес операции идентификации Петролплюс
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - прогрес операции идентификации Петролплюс</returns>
        public IPetrolPlusOperationProgressParam CreatePetrolPlusOperationProgressParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PetrolPlusOperationProgressParam(Notification, GkBasketNotification, Log);
        }

        /// <summary>
        /// Создание параметров - результат  операции идентификации Петролплюс
        /// </summary>
        /// <param name="Notification">Оповещение корзины</param>
        /// <param name="GkBasketNotification">Объекты бизнесс-логики</param>
        /// <param name="Log">Лог</param>
        /// <returns>Параметры - результат операции идентификации Петролплюс</returns>
        public IPetrolPlusOperationResultParam CreatePetrolPlusOperationResultParam(
            IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
        {
            return new Impl.PetrolPlusOperationResultParam(Notification, GkBasketNotification, Log);
        }

        #endregion
    }
}
