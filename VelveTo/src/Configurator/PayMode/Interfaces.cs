using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.Common.Enums;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VelveTo.Configurator.PayMode
{
    public enum TPayModeTemplateSource
    {
        TSUnknown,
        TSSelf,
        TSOtherPayMode,
        // Names the ObraLix callers use.
        Free = 1000,
        Standard = 1001,
    }

    public enum TPayModePriceSource
    {
        PSUndefined,
        PSNoPrices,
        PSOwnPrices,
        PSAnotherPayMode
    }

    /// <summary>
    /// Плагин оплаты
    /// </summary>
    public interface IGkPayMode : IGkConfiguratorItem, IGkCheckable
    {
        /// <summary>
        /// Идентификатор способа оплаты
        /// </summary>
        /// <returns>Идентификатор способа оплаты</returns>
        Id<CPayMode> GetId();

        /// <summary>
        /// Плагин (скрипт) оплаты на основании которого создан способ
        /// </summary>
        /// <param name="Value">Плагин оплаты</param>
        ///<remarks>Меняется в случае, если конфигурируемый объект генериковый. если не генериковый - меняется в случае,
        ///если set для конкретного config-a не делается.</remarks>
        void GetPayModePlugin(IUpdatableValue<TPayModeTypes?> Value);

        /// <summary>
        /// Возможные плагины для смены
        /// </summary>
        /// <returns>Список значений, который может принимать PayModePlugin</returns>
        IList<TPayModeTypes> GetAppropriatePayModePlugins();

        /// <summary>
        /// Отображаемое имя способа оплаты
        /// </summary>
        /// <param name="Value">Отображаемое имя способа оплаты</param>
        void GetDisplayName(IUpdatableValue<string> Value);
        /// <summary>
        /// Через какой способ оплаты выводится его чек продажи
        /// </summary>
        /// <param name="Value">Идентификатор способа оплаты</param>
        void GetReceiptTemplatePayMode(IUpdatableValue<Id<CPayMode>> Value);
        /// <summary>
        /// Через какой способ оплаты выводится его нефискальная квитанция
        /// </summary>
        /// <param name="Value">Идентификатор способа оплаты</param>
        void GetNonFiscalTemplatePayMode(IUpdatableValue<Id<CPayMode>> Value);
        /// <summary>
        /// Номер способа оплаты. read/write.
        /// </summary>
        /// <param name="Value">Номер способа оплаты. read/write.</param>
        void GetNum(IUpdatableValue<Num<CPayMode>> Value);

        /// <summary>
        /// Информационное сообщение, выводимое клиенту при обслуживании
        /// </summary>
        /// <param name="Value">Информационное сообщение, выводимое клиенту при обслуживании</param>
        void GetCustomerMessageText(IUpdatableValue<string> Value);
        /// <summary>
        /// Источник содержимого шаблона квитанции способа оплаты. Read/write.
        /// </summary>
        /// <param name="Value">Источник содержимого шаблона квитанции способа оплаты. Read/write.</param>
        void GetReceiptTemplateSource(IUpdatableValue<TPayModeTemplateSource?> Value);
        /// <summary>
        /// Источник содержимого шаблона нефискальной квитанции способа оплаты. Read/write.
        /// </summary>
        /// <param name="Value">Источник содержимого шаблона нефискальной квитанции способа оплаты. Read/write.</param>
        void GetNonFiscalTemplateSource(IUpdatableValue<TPayModeTemplateSource?> Value);

        /// <summary>
        /// Возвращает имя/тип плагина проверки устройства для способа оплаты. read only.
        /// </summary>
        /// <param name="Value">имя/тип плагина проверки устройства</param>
        void GetDeviceCheckName(IUpdatableValue<TPayModeCheckTypes?> Value);

        /// <summary>
        /// Возвращает признак возможности проверки состояния устройства для этого способа оплаты. read only
        /// </summary>
        /// <param name="Value">устройство можно проверять в рабочем режиме(не в диагностике)?</param>
        void GetIsDeviceCheckAllowed(IUpdatableValue<bool?> Value);

        /// <summary>
        /// можно ли редактировать шаблон квитанции?
        /// </summary>
        /// <param name="Value">определяет, можно ли редактировать шаблон квитанции. read only</param>
        void GetReceiptTemplateCanEdit(IUpdatableValue<bool?> Value);

        /// <summary>
        /// можно ли редактировать шаблон нефискальной квитанции?
        /// </summary>
        /// <param name="Value">определяет, можно ли редактировать шаблон нефискальной квитанции. read only</param>
        void GetNonFiscalTemplateCanEdit(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Количество масок, по которым этот способ оплаты проверяет, подходит ли карта ему
        /// </summary>
        /// <returns>Количество масок, по которым этот способ оплаты проверяет, подходит ли карта ему</returns>
        uint GetActivationCardNumberMasksCount();
        /// <summary>
        /// Получить по заданному индексу значение маски активации карт этим способом оплаты
        /// </summary>
        /// <param name="Index">Индекс  в списке масок карт</param>
        /// <param name="Value">Маска карты</param>
        void GetActivationCardNumberMask(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Количество строк в шаблоне квитанции
        /// </summary>
        /// <returns>Количество строк в шаблоне квитанции</returns>
        uint GetReceiptTemplateStringCount();
        /// <summary>
        /// Общая часть:Шаблон квитанции.
        /// </summary>
        /// <param name="Index">Индекс строки шаблона</param>
        /// <param name="Value">Строка шаблона с данным индексом</param>
        void GetReceiptTemplateString(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Получить вид шаблона квитанции
        /// </summary>
        /// <param name="Value">Вид шаблона квитанции</param>
        void GetReceiptTemplatePreview(IUpdatableValue<string> Value);

        /// <summary>
        /// Количество строк в шаблоне нефискальной квитанции
        /// </summary>
        /// <returns>Количество строк в шаблоне нефискальной квитанции</returns>
        uint GetNonFiscalTemplateStringCount();
        /// <summary>
        /// Шаблон нефискальной квитанции.
        /// </summary>
        /// <param name="Index">Индекс строки шаблона</param>
        /// <param name="Value">строка с заданным индексом</param>
        void GetNonFiscalTemplateString(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Предпросмотр шаблона нефискального документа
        /// </summary>
        /// <param name="Value">Шаблон нефискального документа</param>
        void GetNonFiscalTemplatePreview(IUpdatableValue<string> Value);

        /// <summary>
        /// Ширина предпросмотра шаблонов (в знакоместах)
        /// </summary>
        /// <param name="Value">Ширина предпросмотра шаблонов</param>
        void GetTemplatePreviewWidth(IUpdatableValue<uint?> Value);
        /// <summary>
        /// Общая часть: продажа товара
        /// </summary>
        /// <param name="Value">Признак возможности продажи товара способом оплаты</param>
        void GetIsGoodsAllowed(IUpdatableValue<bool?> Value);
        /// <summary>
        /// Общая часть: продажа топлива
        /// </summary>
        /// <param name="Value">Признак возможности продажи топлива способом оплаты</param>
        void GetIsFuelAllowed(IUpdatableValue<bool?> Value);
        /// <summary>
        /// Общая часть: Отбрасывать ли копейки
        /// </summary>
        /// <param name="Value">Что отбрасывать копейки?</param>
        void GetIsDropCents(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Общая часть: источник цен (TPayModePriceSource)
        /// </summary>
        /// <param name="Value">Источник цен</param>
        void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value);

        /// <summary>
        /// Общая часть: по цене какого способа оплаты считаются расходы(работает только для источника цен "по цене другого способа оплаты")
        /// </summary>
        /// <param name="Value">Идентификатор способа оплаты</param>
        void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value);

        /// <summary>
        /// Общая часть: способ активации карт(TActivationKinds)
        /// </summary>
        /// <param name="Value">Способ активации карт</param>
        void GetActivationKind(IUpdatableValue<TActivationKinds?> Value);

        /// <summary>
        /// Общая часть: порядок активации карт
        /// </summary>
        /// <param name="Value">Порядок активации карт</param>
        void GetCardActivationPriority(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить способ оплаты по умолчанию
        /// </summary>
        /// <param name="Value">Способ оплаты по умолчанию</param>
        void GetDefaultPayKind(IUpdatableValue<TPayKind?> Value);

        /// <summary>
        /// Получить вид чека, на котором должны быть отражены продажи
        /// </summary>
        /// <param name="Value">Вид чека</param>
        void GetNonCashChequeKind(IUpdatableValue<TChequeKind?> Value);

        /// <summary>
        /// Получить возможность сторнировать топливо
        /// </summary>
        /// <param name="Value">Разрешение на сторнирование топлива</param>
        void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value);

        /// <summary>
        /// Общая часть: Способ оплаты должен разрешать заправку по сумме
        /// </summary>
        /// <param name="Value">Доступность заправки по сумме</param>
        void GetFuelOrderBySumEnable(IUpdatableValue<TFuelOrderBySumEnable?> Value);

        /// <summary>
        /// Количество доступных токенов в шаблоне квитанции
        /// </summary>
        /// <returns>Количество доступных токенов в шаблоне квитанции</returns>
        uint GetTemplateTokenCount();
        /// <summary>
        /// Получить название токена, соответствующего определенной позиции в списке
        /// </summary>
        /// <param name="Index">Позиция токена в списке</param>
        /// <returns>Название токена</returns>
        string GetTemplateTokenName(uint Index);
        /// <summary>
        /// Получить описание токена, соответствующего определенной позиции в списке
        /// </summary>
        /// <param name="Index">Позиция токена в списке</param>
        /// <returns>Описание токена</returns>
        string GetTemplateTokenText(uint Index);

        /// <summary>
        /// Допустимые значения источника цен
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TPayModePriceSource> GetPossiblePriceSources();

        /// <summary>
        /// Допустимые значения способа оплаты по умолчанию
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TPayKind> GetPossiblePayKinds();

        /// <summary>
        /// Допустимые значения вида чека
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TChequeKind> GetPossibleChequeKinds();

        /// <summary>
        /// Допустимые значения возможности сторнировать топливо
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TStornoKind> GetPossibleFuelStornoKinds();

        /// <summary>
        /// Допустимые значения доступности заправки по сумме
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TFuelOrderBySumEnable> GetPossibleFuelOrderBySumEnableValues();

        /// <summary>
        /// Допустимые способы оплаты, по цене которых считаются расходы
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<Id<CPayMode>> GetPossiblePricePayModes();

        /// <summary>
        /// Допустимые способы оплаты для вывода чека продажи
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<Id<CPayMode>> GetPossibleReceiptTemplatePayModes();

        /// <summary>
        /// Допустимые способы оплаты для вывода нефискальной квитанции
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<Id<CPayMode>> GetPossibleNonFiscalTemplatePayModes();

        /// <summary>
        /// Получить список ошибок, зафиксированных для полей способа оплаты
        /// </summary>
        /// <returns>Список ошибок</returns>
        IList<Result> GetErrors();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты "Наличный"
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSimpleCashParams GetSimpleCashParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу топливных карт компании GazNET
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSolroZoCardsParams GetSolroZoCardsParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты банковскими картами
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkBankCardParams GetBankCardParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты локальными картами
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkLocalCardsPayModeParams GetLocalCardsPayModeParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты топливной картой ПСКП "Литр"
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkLitreFundTerminalParams GetLitreFundTerminalParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты топливной картой сбербанка
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkFuelBusinessSberbankParams GetFuelBusinessSberbankParams();

        /// <summary>
        /// Подчиненный конфигуратор, относящийся к способу оплаты картой компании "Петролиум Плюс"
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkPetrolPlusParams GetPetrolPlusParams();
        
        /// <summary>
        /// Получить доступность редактирования всех скидок 
        /// </summary>
        /// <param name="Value">Признак доступности редактирования</param>
        /// <returns>Описание ошибки</returns>
        Result CanEditDiscounts(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить доступность редактирования масок активации карт 
        /// </summary>
        /// <param name="Value">Признак доступности редактирования</param>
        /// <returns>Описание ошибки</returns>
        Result CanEditActivationCardNumberMasks(IUpdatableValue<bool> Value);

        /// <summary>
        /// Количество категорий скидок
        /// </summary>
        /// <returns>Количество категорий скидок</returns>
        uint GetDiscountCategoryCount();

        /// <summary>
        /// Количество скидок в указанной категории
        /// </summary>
        /// <param name="Index">Индекс категории</param>
        /// <returns>Количество скидок в категории с индексом Index</returns>
        uint GetDiscountCategorySize(uint Index);

        /// <summary>
        /// Получить скидку по категории и индексу
        /// </summary>
        /// <param name="Category">Индекс категории из таблицы категорий</param>
        /// <param name="Index">Индекс скидки в категории</param>
        /// <returns>Идентификатор скидки</returns>
        Id<CDiscount> GetDiscount(uint Category, uint Index);
    }

    //===========================================

    /// <summary>
    /// Конфигуратор свойств способов оплат
    /// </summary>
    public interface IGkPayModeConfigurator : IGkConfigurator<CPayMode>
    {
        /// <summary>
        /// Получить список ошибок, найденных в свойствах способов оплат в полном наборе конфигов
        /// </summary>
        /// <returns>Список описаний ошибок</returns>
        List<string> GetPayModeSectionErrors([Out] out Result Res);

        /// <summary>
        /// Установить уникальный числовой идентификатор
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Num">Новый уникальный идентификатор</param>
        /// <returns>Описание ошибки</returns>
        Result SetNum(Id<CPayMode> Id, Num<CPayMode> Num);

        /// <summary>
        /// Установить устройство, отвечающее за работу с выбранным способом оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PayModePlugin">Устройство</param>
        /// <returns>Описание ошибки</returns>
        Result SetPayModePlugin(Id<CPayMode> Id, TPayModeTypes PayModePlugin);

        /// <summary>
        /// Установить отображаемое имя способа оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="DisplayName">Отображаемое имя способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetDisplayName(Id<CPayMode> Id, string DisplayName);

        /// <summary>
        /// Установить информационное сообщение, выводимое клиенту при обслуживании
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Value">Информационное сообщение, выводимое клиенту при обслуживании</param>
        /// <returns>Описание ошибки</returns>
        Result SetCustomerMessageText(Id<CPayMode> Id, string Value);

        /// <summary>
        /// указывает, должен ли способ оплаты продавать товар
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsGoodsAllowed">Признак возможности продажи товара способом оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetIsGoodsAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

        /// <summary>
        /// указывает, должен ли способ оплаты продавать топливо
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsFuelAllowed">Признак возможности продажи топлива способом оплаты </param>
        /// <returns>Описание ошибки</returns>
        Result SetIsFuelAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

        /// <summary>
        /// Установить необходимость отбрасывать копейки
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsDropCents">Что отбрасывать копейки?</param>
        /// <returns>Описание ошибки</returns>
        Result SetIsDropCents(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsDropCents);

        /// <summary>
        /// Установить источник цен
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PriceSource">Источник цен (TPayModePriceSource)</param>
        /// <returns>Описание ошибки</returns>
        Result SetPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource);

        /// <summary>
        /// Установить ИД способа оплаты, по цене которого будет производиться расчет затрат
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PricePayModeId">ИД способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId);

        /// <summary>
        /// Установить способ активации карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ActivationKind">Способ активации карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetActivationKind(Id<CPayMode> Id, TActivationKinds ActivationKind);

        /// <summary>
        /// Установить порядок активации карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="CardActivationPriority">Порядок активации карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetCardActivationPriority(Id<CPayMode> Id, uint CardActivationPriority);

        /// <summary>
        /// Установить способ оплаты по умолчанию
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="DefaultPayKind">Способ оплаты по умолчанию</param>
        /// <returns>Описание ошибки</returns>
        Result SetDefaultPayKind(Id<CPayMode> Id, TPayKind DefaultPayKind);

        /// <summary>
        /// Установить вид чека, на котором отражаются продажи
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="NonCashChequeKind">Вид чека</param>
        /// <returns>Описание ошибки</returns>
        Result SetNonCashChequeKind(Id<CPayMode> Id, TChequeKind NonCashChequeKind);

        /// <summary>
        /// Установить возможность сторнировать топливо для способа оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelStornoKind">Разрешение на сторнирование топлива</param>
        /// <returns>Описание ошибки</returns>
        Result SetFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind);

        /// <summary>
        /// Установить значение доступности заправки по заданной сумме
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelOrderBySumEnable">Доступность заправки по сумме</param>
        /// <returns>Описание ошибки</returns>
        Result SetFuelOrderBySumEnable(Id<CPayMode> Id, TFuelOrderBySumEnable FuelOrderBySumEnable);

        /// <summary>
        /// Установить ширину предпросмотра шаблонов (в знакоместах)
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="TemplatePreviewWidth">Ширина предпросмотра шаблонов</param>
        /// <returns>Описание ошибки</returns>
        Result SetTemplatePreviewWidth(Id<CPayMode> Id, uint TemplatePreviewWidth);

        /// <summary>
        /// Установить источник шаблона квитанции
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Source">Cпособ оплаты свой,внутренний,другого способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetReceiptTemplateSource(Id<CPayMode> Id, TPayModeTemplateSource Source);

        /// <summary>
        /// Установить источник шаблона нефискальной квитанции
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Source">Cпособ оплаты свой,внутренний,другого способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetNonFiscalTemplateSource(Id<CPayMode> Id, TPayModeTemplateSource Source);

        /// <summary>
        /// Установить шаблон квитанции при выполнении операций каким-либо способом оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="SourcePayModeId">Другой способ оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetReceiptTemplatePayMode(Id<CPayMode> Id, Id<CPayMode> SourcePayModeId);

        /// <summary>
        /// Установить шаблон нефискального документа при выполнении операции каким-либо способом оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="SourcePayModeId">Способ оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetNonFiscalTemplatePayMode(Id<CPayMode> Id, Id<CPayMode> SourcePayModeId);

        /// <summary>
        /// Добавить маску активации карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result AddActivationCardNumberMask(Id<CPayMode> Id);

        /// <summary>
        /// Удалить маску
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Index">Индекс удаляемой строки маски</param>
        /// <returns>Описание ошибки</returns>
        Result RemoveActivationCardNumberMask(Id<CPayMode> Id, uint Index);

        /// <summary>
        /// Установить маску карты, по которой способ оплаты проверяет, подходит ли карта ему
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Index">Индекс значения маски</param>
        /// <param name="Mask">Маска карты</param>
        /// <returns>Описание ошибки</returns>
        Result SetActivationCardNumberMask(Id<CPayMode> Id, uint Index, string Mask);

        /// <summary>
        /// Установить шаблон квитанции
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="String">Список содержимого шаблона</param>
        /// <returns>Описание ошибки</returns>
        Result SetReceiptTemplate(Id<CPayMode> Id, IList<string> String);

        /// <summary>
        /// Установить шаблон нефискальной квитанции
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="String">Шаблон нефискальной квитанции</param>
        /// <returns>Описание ошибки</returns>
        Result SetNonFiscalTemplate(Id<CPayMode> Id, IList<string> String);

        /// <summary>
        /// Проверить состояние устройства
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result CheckDeviceState(Id<CPayMode> Id);

        /// <summary>
        /// Остановить проверку состояния устройства
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result StopCheckingDeviceState(Id<CPayMode> Id);

        //Специфичные для плагинов функции
        /// <summary>
        /// Общая часть: Очистить привязки к SolroZo
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result ClearSolroZoCardsBindings(Id<CPayMode> Id);

        /// <summary>
        /// SolroZo cards: Установить адрес сервера шлюза
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ProcessingUrl">Адрес сервера</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsProcessingUrl(Id<CPayMode> Id, string ProcessingUrl);

        /// <summary>
        /// SolroZo cards: Установить сертификат, используемый для подключения по https
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="SslCertificate">Сертификат, используемый для подключения по https</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsSslCertificate(Id<CPayMode> Id, string SslCertificate);

        /// <summary>
        /// SolroZo cards: Установить привязку вида топлива
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="FuelKind">Идентификатор вида топлива</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsFuelKindBinding(Id<CPayMode> Id, uint Index, Id<CFuelKind> FuelKind);

        /// <summary>
        /// SolroZo cards: Установить привязку департамента
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Department">Идентификатор отдела</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDepartmentBinding(Id<CPayMode> Id, uint Index, Id<CDepartmentCfg> Department);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить, доступен ли отпуск топлива по ДИСКОНТНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsFuelAllowed">Используется ДИСКОНТНЫМИ картами для заправки</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsIsFuelAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить, доступен ли отпуск покупок по ДИСКОНТНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsGoodsAllowed">Используется ДИСКОНТНЫМИ картами для покупок</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsIsGoodsAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить источник цен
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PriceSource">Источник цен (TPayModePriceSource)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить идентификатор способа оплаты, по цене которого будет производиться расчет затрат
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PricePayModeId">Идентификатор способа оплаты, по цене которого производится расчет затрат</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить признак записи
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ChequeKind">Вид чека(IBsoItem->TChequeKind)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind);

        /// <summary>
        /// SolroZo ДИСКОНТНЫЕ карты: Установить возможность сторнировать топливо
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelStornoKind">Разрешение на сторнирование топлива</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsDiscountCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить, доступен ли отпуск топлива по ДЕНЕЖНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsFuelAllowed">Используется ДЕНЕЖНЫМИ картами для заправки</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsIsFuelAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить, доступен ли отпуск покупок по ДЕНЕЖНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsGoodsAllowed">Используется ДЕНЕЖНЫМИ картами для покупок</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsIsGoodsAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить источник цен
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PriceSource">Источник цен (TPayModePriceSource)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить идентификатор способа оплаты, по цене которого будет производиться расчет затрат
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PricePayModeId">Идентификатор способа оплаты, по цене которого производится расчет затрат</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить признак записи
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ChequeKind">Признак записи(IBsoItem->TChequeKind)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind);

        /// <summary>
        /// SolroZo ДЕНЕЖНЫЕ карты: Установить возможность сторнировать топливо для способа оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelStornoKind">Возможность сторнировать топливо для способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsMoneyFundCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить, доступен ли отпуск топлива по ЛИТРОВЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsFuelAllowed">Используется ЛИТРОВЫМИ картами для заправки</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsIsFuelAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить, доступен ли отпуск покупок по ЛИТРОВЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsGoodsAllowed">Используется ЛИТРОВЫМИ картами для покупок</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsIsGoodsAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить источник цен
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PriceSource">Источник цен (TPayModePriceSource)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить идентификатор способа оплаты, по цене которого будет производиться расчет затрат
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PricePayModeId">Идентификатор способа оплаты, по цене которого будет производиться расчет затрат</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить признак записи
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ChequeKind">Признак записи(IBsoItem->TChequeKind)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind);

        /// <summary>
        /// SolroZo ЛИТРОВЫЕ карты: Установить возможность сторнировать топливо для способа оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelStornoKind">Возможность сторнировать топливо для способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsLiterFundCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind);

        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить, доступен ли отпуск топлива по СЧЕТНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsFuelAllowed">Используется СЧЕТНЫМИ картами для заправки</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsIsFuelAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsFuelAllowed);

        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить, доступен ли отпуск покупок по СЧЕТНЫМ картам
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="IsGoodsAllowed">Используется СЧЕТНЫМИ картами для покупок</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsIsGoodsAllowed(Id<CPayMode> Id, [MarshalAs(UnmanagedType.U1)] bool IsGoodsAllowed);

        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить источник цен
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PriceSource">Источник цен (TPayModePriceSource)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsPriceSource(Id<CPayMode> Id, TPayModePriceSource PriceSource);

        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить идентификатор способа оплаты, по цене которого будет производиться расчет затрат
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="PricePayModeId">Идентификатор способа оплаты, по цене которого будет производиться расчет затрат</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsPricePayModeId(Id<CPayMode> Id, Id<CPayMode> PricePayModeId);
        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить признак записи
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="ChequeKind">Признак записи(IBsoItem->TChequeKind)</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsChequeKind(Id<CPayMode> Id, TChequeKind ChequeKind);

        /// <summary>
        /// SolroZo СЧЕТНЫЕ карты: Установить возможность сторнировать топливо для способа оплаты
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="FuelStornoKind">Возможность сторнировать топливо для способа оплаты</param>
        /// <returns>Описание ошибки</returns>
        Result SetSolroZoCardsAccountCardsFuelStornoKind(Id<CPayMode> Id, TStornoKind FuelStornoKind);

        /// <summary>
        /// Банковские карты: способ обработки используемых карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="UsedCardProcessing">Способ обработки используемых карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetBankCardUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing);

        /// <summary>
        /// Установить белый список номеров карт по первым цифрам номера
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="CardGroupsWhiteList">Белый список масок номеров карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetLocalCardsCardGroupsWhiteList(Id<CPayMode> Id, string CardGroupsWhiteList);

        /// <summary>
        /// Установить черный список номеров карт по первым цифрам номера
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="CardGroupsBlackList">Черный список масок номеров карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetLocalCardsCardGroupsBlackList(Id<CPayMode> Id, string CardGroupsBlackList);

        /// <summary>
        /// Установить способ обработки используемых карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="UsedCardProcessing">Способ обработки используемых карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetLitreFundTerminalUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing);

        /// <summary>
        /// Установить способ обработки используемых карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="UsedCardProcessing">Способ обработки используемых карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetFuelBusinessSberbankUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing);

        /// <summary>
        /// Установить способ обработки используемых карт
        /// </summary>
        /// <param name="Id">Идентификатор способа оплаты</param>
        /// <param name="UsedCardProcessing">Способ обработки используемых карт</param>
        /// <returns>Описание ошибки</returns>
        Result SetPetrolPlusUsedCardProcessing(Id<CPayMode> Id, TCardTerminalProcessingKinds UsedCardProcessing);
    }

    //===========================================

    /// <summary>
    /// Параметры способа оплаты топливной картой сбербанка
    /// </summary>
    public interface IGkFuelBusinessSberbankParams
    {
        /// <summary>
        /// Способ обработки используемых карт
        /// </summary>
        /// <param name="Value">Способ обработки используемых карт</param>
        void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value);

        /// <summary>
        /// Допустимые способы обработки используемых карт
        /// </summary>
        /// <returns>Список допустимых значений</returns>
        IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings();
    }

    /// <summary>
    /// Параметры способа оплаты топливными картами SolroZo
    /// </summary>
    public interface IGkSolroZoCardsParams
    {
        /// <summary>
        /// Адрес сервера шлюза
        /// </summary>
        /// <param name="Value">Адрес сервера</param>
        void GetGncProcessingUrl(IUpdatableValue<string> Value);

        /// <summary>
        /// Сертификат, используемый для подключения по https
        /// </summary>
        /// <param name="Value">Сертификат</param>
        void GetSslCertificate(IUpdatableValue<string> Value);

        /// <summary>
        /// Количество привязок видов топлива
        /// </summary>
        /// <returns>Количество привязок видов топлива</returns>
        uint GetFuelKindsCount();

        /// <summary>
        /// Допустимые виды топлива для привязки
        /// </summary>
        /// <returns>Список идентификаторов видов топлива</returns>
        IList<Id<CFuelKind>> GetAppropriateFuelKinds();

        /// <summary>
        /// Имя вида топлива в процессинге
        /// </summary>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Value">Имя вида топлива</param>
        void GetProcessingFuelKindName(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Привязанный вид топлива комплекса
        /// </summary>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Value">Идентификатор вида топлива</param>
        void GetGasKitFuelKindId(uint Index, IUpdatableValue<Id<CFuelKind>> Value);

        /// <summary>
        /// Количество привязок департаментов
        /// </summary>
        /// <returns>Количество привязок департаментов</returns>
        uint GetDepartmentsCount();

        /// <summary>
        /// Допустимые департаменты для привязки
        /// </summary>
        /// <returns>Список идентификаторов департаментов</returns>
        IList<Id<CDepartmentCfg>> GetAppropriateDepartments();

        /// <summary>
        /// Имя департамента в процессинге
        /// </summary>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Value">Имя департамента</param>
        void GetProcessingDepartmentName(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Идентификатор департамента в процессинге
        /// </summary>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Value">Идентификатор департамента</param>
        void GetProcessingDepartmentId(uint Index, IUpdatableValue<string> Value);

        /// <summary>
        /// Привязанный департамент комплекса
        /// </summary>
        /// <param name="Index">Индекс привязки</param>
        /// <param name="Value">Идентификатор департамента</param>
        void GetGasKitDepartmentId(uint Index, IUpdatableValue<Id<CDepartmentCfg>> Value);

        /// <summary>
        /// Последняя ошибка проверки
        /// </summary>
        /// <param name="Value">Описание ошибки</param>
        void GetLastCheckError(IUpdatableValue<string> Value);

        /// <summary>
        /// Признак наличия ошибки последней проверки
        /// </summary>
        /// <param name="Value">Была ли ошибка</param>
        void GetIsGotLastCheckError(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Подчиненный конфигуратор СЧЕТНЫХ карт
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSolroZoCardsParamsAccountCardsParams GetSolroZoCardsParamsAccountCardsParams();

        /// <summary>
        /// Подчиненный конфигуратор ДИСКОНТНЫХ карт
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSolroZoCardsParamsDiscountCardsParams GetSolroZoCardsParamsDiscountCardsParams();

        /// <summary>
        /// Подчиненный конфигуратор ДЕНЕЖНЫХ карт
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSolroZoCardsParamsMoneyFundCardsParams GetSolroZoCardsParamsMoneyFundCardsParams();

        /// <summary>
        /// Подчиненный конфигуратор ЛИТРОВЫХ карт
        /// </summary>
        /// <returns>Подчиненный конфигуратор</returns>
        IGkSolroZoCardsParamsLiterFundCardsParams GetSolroZoCardsParamsLiterFundCardsParams();
    }

    /// <summary>
    /// Общие параметры видов карт SolroZo
    /// </summary>
    public interface IGkSolroZoCardsParamsSpecificParamsBase
    {
        /// <summary>
        /// Доступен ли отпуск топлива
        /// </summary>
        /// <param name="Value">Признак возможности продажи топлива</param>
        void GetIsFuelAllowed(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Доступен ли отпуск покупок
        /// </summary>
        /// <param name="Value">Признак возможности продажи товара</param>
        void GetIsGoodsAllowed(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Источник цен
        /// </summary>
        /// <param name="Value">Источник цен</param>
        void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value);

        /// <summary>
        /// Способ оплаты, по цене которого производится расчет затрат
        /// </summary>
        /// <param name="Value">Идентификатор способа оплаты</param>
        void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value);

        /// <summary>
        /// Признак записи
        /// </summary>
        /// <param name="Value">Вид чека</param>
        void GetChequeKind(IUpdatableValue<TChequeKind?> Value);

        /// <summary>
        /// Возможность сторнировать топливо
        /// </summary>
        /// <param name="Value">Разрешение на сторнирование топлива</param>
        void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value);

        /// <summary>
        /// Допустимые значения вида чека
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TChequeKind> GetPossibleChequeKinds();

        /// <summary>
        /// Допустимые значения возможности сторнировать топливо
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TStornoKind> GetPossibleFuelStornoKinds();

        /// <summary>
        /// Допустимые значения источника цен
        /// </summary>
        /// <returns>Допустимые значения get/set</returns>
        IList<TPayModePriceSource> GetPossiblePriceSources();
    }

    /// <summary>
    /// Параметры способа оплаты топливной картой ПСКП "Литр"
    /// </summary>
    public interface IGkLitreFundTerminalParams
    {
        /// <summary>
        /// Способ обработки используемых карт
        /// </summary>
        /// <param name="Value">Способ обработки используемых карт</param>
        void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value);

        /// <summary>
        /// Допустимые способы обработки используемых карт
        /// </summary>
        /// <returns>Список допустимых значений</returns>
        IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings();
    }

    /// <summary>
    /// Параметры способа оплаты локальными картами
    /// </summary>
    public interface IGkLocalCardsPayModeParams
    {
        /// <summary>
        /// Белый список номеров карт по первым цифрам номера
        /// </summary>
        /// <param name="Value">Белый список масок номеров карт</param>
        void GetCardGroupsWhiteList(IUpdatableValue<string> Value);

        /// <summary>
        /// Черный список номеров карт по первым цифрам номера
        /// </summary>
        /// <param name="Value">Черный список масок номеров карт</param>
        void GetCardGroupsBlackList(IUpdatableValue<string> Value);
    }

    /// <summary>
    /// Параметры способа оплаты картой компании "Петролиум Плюс"
    /// </summary>
    public interface IGkPetrolPlusParams
    {
        /// <summary>
        /// Способ обработки используемых карт
        /// </summary>
        /// <param name="Value">Способ обработки используемых карт</param>
        void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value);

        /// <summary>
        /// Допустимые способы обработки используемых карт
        /// </summary>
        /// <returns>Список допустимых значений</returns>
        IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings();
    }
}
