using System;
using System.Collections.Generic;

using CoreCs.BaseTypes;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.ProblemStatusManager
{
    /// <summary>
    /// 5.23.3.1 Перечисление видов проблем
    /// </summary>
    public enum TProblemKinds {
        PKUndefined, //Неопределенно
        PKShiftNotOpened, //Нет открытых смен
        PKUserNotInShift, //Один или несколько пользователей неверно указаны в смене
        PKFuelPriceAbsent, //Не указана цена
        PKFuelTankLowLevel, //Низкий уровень нефтепродукта в резервуаре
        PKFuelTankGradTblAbsent, //Вид НП резервуара не имеет градуировки
        PKFuelTankIncoming, //Идет поступление топлива в резервуар
        PKFuelPumpError, //Ошибка ТРК
        PKFuelPumpFilling, //ТРК разгоняется
        PKActiveBasket, //Есть корзины с незавершенными операциям
        PKFiscalRegError, //Ошибка ФР
        PKFiscalRegShiftOpen, //Не закрыта смена на ФР
        PKFuelCountersDiff, //Есть расхождения между показаниями счетчика ТРК севером и кассы
        PKFuelTanksDiff, //Есть расхождения между расчетными и фактическими остатками
        PKFiscalRegsDiff, //Есть расхождения между событиями на ФР и в САПР
        PKUncompleteFuelIncomeDecome, //Есть незавершенные документы: приходы и расходы топлива
        PKUncompleteDocFuelPrice, //Есть незавершенные документы установки цен на топливо
        PKUncompleteDocTanks, //Есть незавершенные документы об установке остатков в резервуарах
        PKUncompleteDocCounters, //Есть незавершенные документы об установке показаний в счетчиках
        PKUncompleteDocLocalCards, //Есть незавершенные документы по местным картам
        PKUncompleteDocGoods, //Есть незавершенные документы по товарам
        PKFuelOverfill, // Переполнение ТРК
        PKActiveGoodsReturn, // Есть корзины с возвратом товаров
        PKDBaseModuleFail, // Предупреждение БД
        PKActiveFuelTestFilling, // Есть происходящая контрольная раздача
        PKBankCardTerminalShiftOpen, // Есть открытая смена Банк Карт -> Процессинг
        PKShiftExpired, // Срок смены истек
        // Names the ObraLix callers use.
        ETOPK_FUELDISPENSER_READ_FILLING_PROBLEM = 1000,
        FpriShiftClosingExceed24Hour = 1001,
        GkTerminal_EquipmentConnectionError = 1002,
        GkTerminal_EquipmentConnectionErrorInTime = 1003,
        GkTerminal_EquipmentWaitTimeout = 1004,
        GkTerminal_NotSupportedSalesOffline = 1005,
        GkTerminal_RestoreSession = 1006,
        InventoryOpened = 1007,
        PkFilteredTrans = 1008,
        PkHwPeriphiryFiscalWork = 1009,
        PkPumpFillingCount = 1010,
        PkPumpNotFound = 1011,
        PkPumpsShiftClose = 1012,
        PkRemainedValueMiss = 1013,
        PkRemainingFuel = 1014,
        PkReportTransactionsError = 1015,
        PkSalesBasketShiftClose = 1016,
        PkSalesBasketShiftOpen = 1017,
        PkTimeOut = 1018,
        PkUncompleteTrans = 1019,
        WorkMode = 1020,
        FUEL_PUMP_BLOCKED = 1051,
        FUEL_TANK_HIGH_LEVEL = 1052,
        // Names the ObraLix model callers use.
        DocumentsAreNotImplemented = 1022,
        DurationFuelFlow = 1023,
        ExtremeTerminalOut = 1024,
        HighRemainingFuel = 1025,
        IndegrationToTerminalMismatch = 1026,
        LossedDischargeOnPCC = 1027,
        PROBLEM_KINDS_COUNT = 1028,
        ProblemBoardAbsence = 1029,
        PumpOvershotFromTankMore1 = 1030,
        RUN_AWAY_TANK = 1031,
        ReplacedItems = 1032,
        ShortageOfWatterLevel = 1033,
        TankDiapasonOfCapacityHasBeenExceeded = 1034,
        TankTemperatureNonequalMore10 = 1035,
        TankTemperatureNonequalMore20 = 1036,
        WholeRangeHasBeenExceeded = 1037,
        // Names the GasKitUI callers use.
        VisualInformationProblem = 1038,
        VisualEntryModelProblem = 1039,
        AbsentSerialNumberProblem = 1040,
        InvalidSerialNumberProblem = 1041,
        AbsentPlaceProblem = 1042,
        AbsentTariffProblem = 1043,
        AbsentCustomerProblem = 1044,
        AbsentTechnicianProblem = 1045,
        FutureDateProblem = 1046,
        AbsentEntryModelProblem = 1047,
        ConnectionFiscalRegs = 1048,
        TLH_POINTS_SENSOR = 1049,
        TLH_POINTS_SENSOR_WATER = 1050,
    }

    /// <summary>
    /// 5.23.3.5 Перечисление возможных уровней проблемы
    /// </summary>
    public enum TProblemLevels {
        PLUndefined,//Неопределенно
        PLInfo,//Информационное сообщение
        PLWarning, //Предупреждение
        PLError, //Ошибка
        PLCritical, //Критическая ошибка
        // Names the GasKitUI callers use.
        NORMAL = 1000,
    };

    // Менеджер статусов проблем
    public interface IGkSalesProblemStatusManager : IGkManager
    {
        // Количество статусов проблем
        uint GetProblemStatusesCount();

        // Получить статус проблемы по индексу
        string GetProblemStatusByIndex(uint Index);

        // Изменение списка статусов проблем
        event EventHandler ProblemStatusesListChanged;
    }

    // 5.23.3.8 Интерфейс проблемы
    public interface IGkProblem
    {
        //5.23.3.9 Получить уникальный ID модуля/сообщения о проблеме
        Id<CMisc> GetProblemId();

        //5.23.3.10 Получить вид проблемы
        Result GetProblemKind(IUpdatableValue<TProblemKinds> Value);

        //5.23.3.11 Получить признак того, что проблема - результат проверки модулем "Смена"
        Result GetIsProblemShift(IUpdatableValue<bool> Value);

        //5.23.3.12 Получить признак того, что проблема - препятствует закрытию смены
        Result GetIsProblemPreventShiftClose(IUpdatableValue<bool> Value);

        //5.23.3.13 Получить время возникновения проблемы
        Result GetStartTime(IUpdatableValue<TimeSpan?> Value);

        //5.23.3.14 Получить уровень проблемы
        Result GetProblemLevel(IUpdatableValue<TProblemLevels> Value);

        //5.23.3.15 Получить интерфейс параметров проблем типа PKActiveBasket
        IGkProblemActiveBasketParams GetProblemActiveBasketParams();

        //5.23.3.16 Получить интерфейс параметров проблем типа PKActiveGoodsReturn
        IGkProblemActiveGoodsReturnParams GetProblemActiveGoodsReturnParams();

        //5.23.3.17 Получить интерфейс параметров проблем типа PKActiveFuelTestFilling
        IGkProblemActiveFuelTestFillingParams GetProblemActiveFuelTestFillingParams();
    	
        //5.23.3.18 Получить интерфейс параметров проблем типа PKFuelOverfill
        IGkProblemFuelOverfillParams GetProblemFuelOverfillParams();
    	
        //5.23.3.19 Получить интерфейс параметров проблем типа PKUserNotInShift
        IGkProblemUserNotInShiftParams GetProblemUserNotInShiftParams();
    	
        //5.23.3.20 Получить интерфейс параметров проблем типа PKFuelPriceAbsent
        IGkProblemFuelPriceAbsentParams GetProblemFuelPriceAbsentParams();
    	
        //5.23.3.21 Получить интерфейс параметров проблем типа PKFuelTankLowLevel
        IGkProblemFuelTankLowLevelParams GetProblemFuelTankLowLevelParams();
    	
        //5.23.3.22 Получить интерфейс параметров проблем типа PKFuelTankIncoming
        IGkProblemFuelTankIncomingParams GetProblemFuelTankIncomingParams();
    	
        //5.23.3.23 Получить интерфейс параметров проблем типа PKFuelTankGradTblAbsent
        IGkProblemFuelTankGradTblAbsentParams GetProblemFuelTankGradTblAbsentParams();
    	
        //5.23.3.24 Получить интерфейс параметров проблем типа PKFuelPumpError
        IGkProblemFuelPumpErrorParams GetProblemFuelPumpErrorParams();
    	
        //5.23.3.25 Получить интерфейс параметров проблем типа PKFuelPumpFilling
        IGkProblemFuelPumpFillingParams GetProblemFuelPumpFillingParams();

        //5.23.3.26 Получить интерфейс параметров проблем типа PKFiscalRegError
        IGkProblemFiscalRegErrorParams GetProblemFiscalRegErrorParams();
    	
        //5.23.3.27 Получить интерфейс параметров проблем типа PKFiscalRegShiftOpen
        IGkProblemFiscalRegShiftOpenParams GetProblemFiscalRegShiftOpenParams();

        //5.23.3.30 Получить интерфейс параметров проблем типа PKBankCardTerminalShiftOpen
        IGkProblemBankCardTerminalShiftOpenParams GetProblemBankCardTerminalShiftOpenParams();

        //5.23.3.28 Получить интерфейс параметров проблем типа PKFuelTanksDiff
        IGkProblemFuelTanksDiffParams GetProblemFuelTanksDiffParams();
    	
        //5.23.3.29 Получить интерфейс параметров проблем типа PKFuelCountersDiff
        IGkProblemFuelCountersDiffParams GetProblemFuelCountersDiffParams();
    	
        //5.23.3.30 Получить интерфейс параметров проблем типа PKFiscalRegsDiff
        IGkProblemFiscalRegsDiffParams GetProblemFiscalRegsDiffParams();

        //5.23.3.31 Получить интерфейс параметров проблем типа PKUncompleteFuelIncomeDecome
        IGkProblemUncompleteFuelIncomeDecomeParams GetProblemUncompleteFuelIncomeDecomeParams();
    	
        //5.23.3.32 Получить интерфейс параметров проблем типа PKUncompleteDocFuelPrice
        IGkProblemUncompleteDocFuelPriceParams GetProblemUncompleteDocFuelPriceParams();
    	
        //5.23.3.33 Получить интерфейс параметров проблем типа PKUncompleteDocTanks
        IGkProblemUncompleteDocTanksParams GetProblemUncompleteDocTanksParams();
    	
        //5.23.3.34 Получить интерфейс параметров проблем типа PKUncompleteDocCounters
        IGkProblemUncompleteDocCountersParams GetProblemUncompleteDocCountersParams();

        //5.23.3.35 Получить интерфейс параметров проблем типа PKUncompleteDocLocalCards
        IGkProblemUncompleteDocLocalCardsParams GetProblemUncompleteDocLocalCardsParams();

        //5.23.3.36 Получить интерфейс параметров проблем типа PKUncompleteDocGoods
        IGkProblemUncompleteDocGoodsParams GetProblemUncompleteDocGoodsParams();
    }

    // 5.23.3.37 Интерфейс параметров проблем типа PKActiveBasket
    public interface IGkProblemActiveBasketParams
    {
        // 5.23.3.37 Получить список корзин с незавершенными операциями по рабочим местам
        // Возвращает RevalueDictionary
        Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetActiveBaskets();
    }

    // 5.23.3.38 Интерфейс параметров проблем типа PKActiveGoodsReturn
    public interface IGkProblemActiveGoodsReturnParams
    {
        // 5.23.3.38 Получить список корзин с незавершенными возвратами товаров по рабочим местам
        // Возвращает RevalueDictionary
        Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetActiveGoodsReturn();
    }

    // 5.23.3.39 Интерфейс параметров проблем типа PKActiveFuelTestFilling 
    public interface IGkProblemActiveFuelTestFillingParams
    {
        // 5.23.3.39 Получить список корзин с незавершенной контрольной раздачей топлива по рабочим местам
        // Возвращает RevalueDictionary
        Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetActiveFuelTestFilling();
    }

    // 5.23.3.40 Интерфейс параметров проблем типа PKFuelOverfill
    public interface IGkProblemFuelOverfillParams
    {
        // 5.23.3.40 Получить список корзин с переполнением ТРК по рабочим местам
        Dictionary<Id<CWorkPlace>, List<Id<CBasket>>> GetBasketsWithOverfill();
    }

    // 5.23.3.41 Интерфейс параметров проблем типа PKUserNotInShift
    public interface IGkProblemUserNotInShiftParams
    {
        // 5.23.3.41.1 Получить id оператора-кассира, которые не указан в открытой смене
        Result GetUserId(IUpdatableValue<Id<CUser>> Value);
        // 5.23.3.41.2 Получить id рабочего места, на котором сидит оператора-кассира, не указанный в открытой смене
        Result GetWorkPlaceId(IUpdatableValue<Id<CWorkPlace>> Value);
    }

    // 5.23.3.42 Интерфейс параметров проблем типа PKFuelPriceAbsent
    public interface IGkProblemFuelPriceAbsentParams
    {
        // 5.23.3.42.1 Получить ida вида - топлива, для которого нет цены
        Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value);
        // 5.23.3.42.2 Получить idа режима оплаты, для которого нет цены
        Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value);
    }

     // 5.23.3.43 Интерфейс параметров проблем типа PKFuelTankLowLevel
    public interface IGkProblemFuelTankLowLevelParams
    {
        // 5.23.3.43.1 Получить id резервуара-источника топлива, которое недоступно для отпуска
        Result GetFuelTankId(IUpdatableValue<Id<CFuelTank>> Value);
    }

     // 5.23.3.44 Интерфейс параметров проблем типа PKFuelTankIncoming
    public interface IGkProblemFuelTankIncomingParams
    {
        // 5.23.3.44.1 Получить id резервуара-источника топлива, которое недоступно для отпуска из-за приема топлива
        Result GetFuelTankId(IUpdatableValue<Id<CFuelTank>> Value);
    }

    // 5.23.3.45 Интерфейс параметров проблем типа PKFuelTankGradTblAbsent
    public interface IGkProblemFuelTankGradTblAbsentParams
    {
        // 5.23.3.45.1 Получить id резервуара-источника топлива, которое недоступно для отпуска из-за отсутствия градуировочной таблицы
        Result GetFuelTankId(IUpdatableValue<Id<CFuelTank>> Value);
    }

    // 5.23.3.46 Интерфейс параметров проблем типа PKFuelPumpError
    public interface IGkProblemFuelPumpErrorParams
    {
        // 5.23.3.46.1 Получить id, проблемной ТРК
        Result GetFuelPumpId(IUpdatableValue<Id<CPump>> Value);
    }

    // 5.23.3.47 Интерфейс параметров проблем типа PKFuelPumpFilling
    public interface IGkProblemFuelPumpFillingParams
    {
        // 5.23.3.47.1 Получить id, ТРК, которая находится в режиме разгона
        Result GetFuelPumpId(IUpdatableValue<Id<CPump>> Value);
    }

    // 5.23.3.48 Интерфейс параметров проблем типа PKFiscalRegError
    public interface IGkProblemFiscalRegErrorParams
    {
        // 5.23.3.48.1 Получить id проблемного фискального регистратора
        Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value);
    }

    // 5.23.3.49 Интерфейс параметров проблем типа PKFiscalRegShiftOpen
    public interface IGkProblemFiscalRegShiftOpenParams
    {
        // 5.23.3.49.1 Получить id проблемного фискального регистратора
        Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value);
    }

    // 5.23.3.51 Интерфейс параметров проблем типа PKBankCardTerminalShiftOpen
    public interface IGkProblemBankCardTerminalShiftOpenParams
    {
        // 5.23.3.51.1 Получить id проблемного банковского терминала
        Result GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value);
    }

    // 5.23.3.50 Интерфейс параметров проблем типа PKFuelTanksDiff
    public interface IGkProblemFuelTanksDiffParams
    {
        // 5.23.3.50.1 Получить id проблемного резервуара
        Result GetFuelTankId(IUpdatableValue<Id<CFuelTank>> Value);
    }

    // 5.23.3.51 Интерфейс параметров проблем типа PKFuelCountersDiff
    public interface IGkProblemFuelCountersDiffParams
    {
        // 5.23.3.51.1 Получить id проблемной ТРК
        Result GetFuelPumpId(IUpdatableValue<Id<CPump>> Value);
        // 5.23.3.51.2 Получить номер проблемного пистолета
        Result GetNozzleNum(IUpdatableValue<Num<CNozzle>> Value);
    }

    // 5.23.3.52 Интерфейс параметров проблем типа PKFiscalRegsDiff
    public interface IGkProblemFiscalRegsDiffParams
    {
        // 5.23.3.52.1 Получить id проблемного фискального регистратора
        Result GetFiscalRegId(IUpdatableValue<Id<CFiscalReg>> Value);
    }

    // 5.23.3.53 Интерфейс параметров проблем типа PKUncompleteFuelIncomeDecome
    public interface IGkProblemUncompleteFuelIncomeDecomeParams
    {
        // 5.23.3.53.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);
    }

    // 5.23.3.54 Интерфейс параметров проблем типа PKUncompleteDocFuelPrice
    public interface IGkProblemUncompleteDocFuelPriceParams
    {
        // 5.23.3.54.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);
    }

    // 5.23.3.55 Интерфейс параметров проблем типа PKUncompleteDocTanks
    public interface IGkProblemUncompleteDocTanksParams
    {
        // 5.23.3.55.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);
    }

    // 5.23.3.56 Интерфейс параметров проблем типа PKUncompleteDocCounters
    public interface IGkProblemUncompleteDocCountersParams
    {
        // 5.23.3.56.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);
    }

    // 5.23.3.57 Интерфейс параметров проблем типа PKUncompleteDocLocalCards
    public interface IGkProblemUncompleteDocLocalCardsParams
    {
        // 5.23.3.57.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);

        // 5.23.3.57.2 Получить тип проблемного документа
        Result GetDocumentKind(IUpdatableValue<TDocumentsKinds> Value);
    }

    // 5.23.3.58 Интерфейс параметров проблем типа PKUncompleteDocGoods
    public interface IGkProblemUncompleteDocGoodsParams
    {
        // 5.23.3.58.1 Получить id проблемного документа
        Result GetDocumentId(IUpdatableValue<Id<CDocument>> Value);
        // 5.23.3.58.2 Получить тип проблемного документа
        Result GetDocumentKind(IUpdatableValue<TDocumentsKinds> Value);
    }
}
