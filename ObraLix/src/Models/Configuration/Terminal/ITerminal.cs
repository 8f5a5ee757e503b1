using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using System.Collections.ObjectModel;
namespace ObraLix.Models.Configuration.Terminal
{
    /// <summary>
    /// Интерфейс редактируемой модели терминала бензоколонки в конфигураторе
    /// </summary>
    public interface ITerminal : IConfiguratorModel<CGkTerminal>, INumable<CGkTerminal>
    {
        #region Values

        /// <summary>
        /// Идентификатор модуля
        /// </summary>
        IValidatableValue<Id<CModule>> ModuleId { get; }

        /// <summary>
        /// Необходимость получить чек до транзакции
        /// </summary>
        IValidatableValue<bool?> IsReceiptBeforeTransaction { get; }

        /// <summary>
        /// Необходимость делать сторно чека в случае отмены
        /// </summary>
        IValidatableValue<bool?> IsBankCardStornoCheque { get; }

        /// <summary>
        /// Запрет на прием средств за купюроприемник
        /// </summary>
        IValidatableValue<bool?> IsDbgNoStackBill { get; }

        /// <summary>
        /// Признак возможности осуществления наличной оплаты
        /// </summary>
        IValidatableValue<bool?> IsCashAllowed { get; }

        /// <summary>
        /// Признак возможности осуществления оплаты платежными картами
        /// </summary>
        IValidatableValue<bool?> IsPayCardAllowed { get; }

        /// <summary>
        /// Признак возможности осуществления оплаты топливными картами
        /// </summary>
        IValidatableValue<bool?> IsSolroZoCardsAllowed { get; }

        /// <summary>
        /// Признак возможности осуществления локального списания
        /// </summary>
        IValidatableValue<bool?> IsLocalProcessingAllowed { get; }

        /// <summary>
        /// Признак возможности осуществления оплаты ваучерами
        /// </summary>
        IValidatableValue<bool?> IsVoucherAllowed { get; }

        /// <summary>
        /// Признак необходимости использования звуковых подсказок на терминале
        /// </summary>
        IValidatableValue<bool?> IsUseAudioInstructions { get; }

        /// <summary>
        /// Необходимость вводить данные налоговой системы из ФР
        /// </summary>
        IValidatableValue<bool?> IsUseInputFiscalRegOfdInfo { get; }

        /// <summary>
        /// Разрешена ли оплаты бонусами
        /// </summary>
        IValidatableValue<bool?> IsAllowPayBonus { get; }

        /// <summary>
        /// Шаблон номера телефона для отправки СМС с чеком
        /// </summary>
        IValidatableValue<string> TemplatePhoneNumberForSmsCheque { get; }

        /// <summary>
        /// Путь к папке с кастомизированным интерфейсом
        /// </summary>
        IValidatableValue<string> PathToCustomUI { get; }

        /// <summary>
        /// Путь к папке с файлами звуков
        /// </summary>
        IValidatableValue<string> PathToSoundFiles { get; }

        /// <summary>
        /// Тип оплаты по умочанию
        /// </summary>
        IValidatableValue<Id<CPayMode>> DefaultPayMode { get; }

        /// <summary>
        /// Идентификатор типа оплаты, через который выполняются операции с картами
        /// </summary>
        IValidatableValue<Id<CPayMode>> CardsPayMode { get; }

        /// <summary>
        /// Имя чека
        /// </summary>
        IValidatableValue<string> ChequeName { get; }

        /// <summary>
        /// Наименование АЗК для фурнитуры
        /// </summary>
        IValidatableValue<string> Name { get; }

        /// <summary>
        /// ИНН АЗК для фурнитуры
        /// </summary>
        IValidatableValue<string> INN { get; }

        /// <summary>
        /// Сервисный пароль
        /// </summary>
        IValidatableValue<string> ServicePassword { get; }

        /// <summary>
        /// Минимальная денежная сумма заказа
        /// </summary>
        IValidatableValue<double?> MinOrderMoneySumm { get; }

        /// <summary>
        /// Максимальная денежная сумма заказа
        /// </summary>
        IValidatableValue<double?> MaxOrderMoneySumm { get; }

        /// <summary>
        /// Минимальный объём заказ
        /// </summary>
        IValidatableValue<double?> MinOrderVolume { get; }

        /// <summary>
        /// Максимальный объём заказа
        /// </summary>
        IValidatableValue<double?> MaxOrderVolume { get; }

        /// <summary>
        /// Количество попыток ввода пароля
        /// </summary>
        IValidatableValue<uint?> PswdAttemptCount { get; }

        /// <summary>
        /// Таймаут бездействия пользователя при вводе суммы для ссипания денег
        /// </summary>
        IValidatableValue<uint?> UserIdleTimeoutGetMoney { get; }

        /// <summary>
        /// Таймаут бездействия пользователя для создания нового задания
        /// </summary>
        IValidatableValue<uint?> UserIdleTimeoutNewTask { get; }

        /// <summary>
        /// Таймаут бездействия пользователя перед стартом колонки
        /// </summary>
        IValidatableValue<uint?> StartPumpIdleTimeout { get; }

        /// <summary>
        /// Таймаут закрытия открытой корзины
        /// </summary>
        IValidatableValue<uint?> AutoCloseOpenedBasketTimeout { get; }

        /// <summary>
        /// Идентификатор модуля, через который выполняются операции с купюроприемником
        /// </summary>
        IValidatableValue<Id<CBillAcceptor>> BillAcceptorId { get; }

        /// <summary>
        /// Id ФР, который работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CFiscalReg>> FiscalRegId { get; }

        /// <summary>
        /// Базовый язык, на котором работает ГК и информация о котором передается в УТ
        /// </summary>
        IValidatableValue<TGkTerminalUILanguages?> BaseLanguage { get; }

        /// <summary>
        /// Id ПИН-клавиатуры, которая работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CPinPad>> PinPadId { get; }

        /// <summary>
        /// Id банковского терминала, который ассоциируется с данным ГК
        /// </summary>
        IValidatableValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }

        /// <summary>
        /// Id сканера топливных карт трейдера, который работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CScanner>> ScannerSolroZoCardId { get; }

        /// <summary>
        /// Id сканера банковских карт трейдера, который работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CScanner>> ScannerPayCardId { get; }

        /// <summary>
        /// Id сканера карт Mifare клиентов, который работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CScanner>> ScannerMifareId { get; }

        /// <summary>
        /// Id сканера штрихкодов, который работает через данный ГК
        /// </summary>
        IValidatableValue<Id<CScanner>> ScannerBarcodeId { get; }

        #endregion Values

        #region Collections

        /// <summary>
        /// Колонки топлива, которые могут быть подключены с левой стороны
        /// </summary>
        ObservableCollection<Id<CPump>> LeftSideFuelPumps { get; }

        /// <summary>
        /// Колонки топлива, которые могут быть подключены с правой стороны
        /// </summary>
        ObservableCollection<Id<CPump>> RightSideFuelPumps { get; }

        /// <summary>
        /// Колонки топлива, которые могут быть подключены к терминалу
        /// </summary>
        ObservableCollection<Id<CPump>> AppropriateFuelPumps { get; }

        #endregion Collections

        #region Item supports

        /// <summary>
        /// Подходящие фискальные регистраторы
        /// </summary>
        ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs { get; }

        /// <summary>
        /// Подходящие типы наличной оплаты
        /// </summary>
        ObservableCollection<Id<CPayMode>> AppropriateCashPayModes { get; }

        /// <summary>
        /// Подходящие типы оплаты картами
        /// </summary>
        ObservableCollection<Id<CPayMode>> AppropriatePayCardPayModes { get; }

        /// <summary>
        /// Подходящие купюроприемники
        /// </summary>
        ObservableCollection<Id<CBillAcceptor>> AppropriateBillAcceptors { get; }

        /// <summary>
        /// Подходящие ПИН-клавиатуры
        /// </summary>
        ObservableCollection<Id<CPinPad>> AppropriatePinPads { get; }

        /// <summary>
        /// Подходящие банковские терминалы
        /// </summary>
        ObservableCollection<Id<CBankCardTerminal>> AppropriateBankCardTerminals { get; }

        /// <summary>
        /// Подходящие сканеры
        /// </summary>
        ObservableCollection<Id<CScanner>> AppropriateScanners { get; }

        /// <summary>
        /// Подходящие юридические языки
        /// </summary>
        ObservableCollection<TGkTerminalUILanguages> AppropriateLegalLanguages { get; }

        /// <summary>
        /// Юридические языки
        /// </summary>
        ObservableCollection<IValidatableValue<TGkTerminalUILanguages?>> LegalLanguages { get; }

        #endregion Item supports

        #region Setters

        CoreCli.Result SetIsReceiptBeforeTransaction(bool? IsReceiptBeforeTransaction);

        CoreCli.Result SetIsBankCardStornoCheque(bool? IsBankCardStornoCheque);

        CoreCli.Result SetCashAllowed(bool? IsCashAllowed);

        CoreCli.Result SetPayCardAllowed(bool? IsPayCardAllowed);

        CoreCli.Result SetSolroZoCardsAllowed(bool? IsSolroZoCardsAllowed);

        CoreCli.Result SetLocalProcessingAllowed(bool? IsLocalProcessingAllowed);

        CoreCli.Result SetVoucherAllowed(bool? IsVoucherAllowed);

        CoreCli.Result SetIsUseAudioInstructions(bool? IsUseAudioInstructions);

        CoreCli.Result SetIsUseInputFiscalRegOfdInfo(bool? IsUseInputFiscalRegOfdInfo);

        CoreCli.Result SetIsAllowPayBonus(bool? IsAllowPayBonus);

        CoreCli.Result SetTemplatePhoneNumberForSmsCheque(string TemplatePhoneNumberForSmsCheque);

        CoreCli.Result SetPathToCustomUI(string PathToCustomUI);

        CoreCli.Result SetPathToSoundFiles(string PathToSoundFiles);

        CoreCli.Result SetDefaultPayMode(Id<CPayMode> DefaultPayMode);

        CoreCli.Result SetMinOrderMoneySumm(double? MinOrderMoneySumm);

        CoreCli.Result SetMaxOrderMoneySumm(double? MaxOrderMoneySumm);

        CoreCli.Result SetPswdAttemptCount(uint? PswdAttemptCount);

        CoreCli.Result SetUserIdleTimeoutGetMoney(uint? UserIdleTimeoutGetMoney);

        CoreCli.Result SetUserIdleTimeoutNewTask(uint? UserIdleTimeoutNewTask);

        CoreCli.Result SetStartPumpIdleTimeout(uint? StartPumpIdleTimeout);

        CoreCli.Result SetAutoCloseOpenedBasketTimeout(uint? AutoCloseOpenedBasketTimeout);

        CoreCli.Result SetBillAcceptorId(Id<CBillAcceptor> BillAcceptorId);

        CoreCli.Result SetFiscalRegId(Id<CFiscalReg> FiscalRegId);

        CoreCli.Result AddLeftSidePump(Id<CPump> LeftSidePump);

        CoreCli.Result RemoveLeftSidePump(Id<CPump> LeftSidePump);

        CoreCli.Result AddRightSidePump(Id<CPump> RightSidePump);

        CoreCli.Result RemoveRightSidePump(Id<CPump> RightSidePump);

        CoreCli.Result SetChequeName(string ChequeName);

        CoreCli.Result AddLegalLanguage(TGkTerminalUILanguages LegalLanguage);

        CoreCli.Result RemoveLegalLanguage(TGkTerminalUILanguages LegalLanguage);

        CoreCli.Result SetBaseLanguage(TGkTerminalUILanguages? BaseLanguage);

        CoreCli.Result SetCardsPayMode(Id<CPayMode> CardsPayMode);

        CoreCli.Result SetPinPadId(Id<CPinPad> PinPadId);

        CoreCli.Result SetBankCardTerminalId(Id<CBankCardTerminal> BankCardTerminalId);

        CoreCli.Result SetIsDbgNoStackBill(bool? IsDbgNoStackBill, string Password);

        CoreCli.Result SetMaxOrderVolume(double? MaxOrderVolume);

        CoreCli.Result SetMinOrderVolume(double? MinOrderVolume);

        CoreCli.Result SetName(string Name);

        CoreCli.Result SetINN(string INN);

        CoreCli.Result SetScannerSolroZoCardsId(Id<CScanner> ScannerId);

        CoreCli.Result SetScannerMifareId(Id<CScanner> ScannerId);

        CoreCli.Result SetScannerBarcodeId(Id<CScanner> ScannerId);

        CoreCli.Result SetScannerPayCardId(Id<CScanner> ScannerId);

        CoreCli.Result SetServicePassword(string ServicePassword);

        #endregion Setters
    }
}
