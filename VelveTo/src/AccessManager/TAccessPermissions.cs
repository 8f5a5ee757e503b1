/*
 * Numbers every operator right the client can check: work with the database, shifts, baskets,
 * pumps, fiscal printing, journal events, goods documents, reference books, configurator tabs,
 * screens and service operations. Members up to 119 carry explicit initializers. Every member from
 * the sales report onward gets its value by counting on from 119, so its position alone fixes its
 * number. Inserting, removing or reordering any member therefore renumbers everything after it.
 * PermissionLastValue closes the list.
 */
namespace VelveTo.AccessManager
{
	/// <summary>
	/// Declared without [Flags] and with the default int backing, so each member is one ordinal,
	/// not a bit. OR-ing two members only yields another member's number: 1 | 2 = 3, which is
	/// PermissionCommon_OpenShift, not "modify and report".
	/// </summary>
	public enum TAccessPermissions
	{
		/// <summary>
		/// Zero is what default(TAccessPermissions) and an unassigned field hold, so a permission
		/// that was never set reads as PermissionInvalid rather than as a real right.
		/// </summary>
		PermissionInvalid = 0,

		// РАБОТА
		PermissionCommon_ModifyDBase = 1,						// Изменять данные базы данных (в локальном режиме)
		/// <summary>
		/// Database work takes values 1 and 2. Changing data and building summary reports are
		/// separate members, so holding one does not imply the other.
		/// </summary>
		PermissionCommon_ReportDBase = 2,						// Формировать сводные отчеты по данным базы данных (в локальном режиме)

		// СМЕНА
		PermissionCommon_OpenShift = 3,							// Открытие смены
		/// <summary>
		/// The shift group runs from 3 to 8. Joining (4), leaving oneself (5), ending another
		/// user's shift (7) and ending it after a server-side shift failure (8) are all distinct
		/// values, apart from opening (3) and closing (6).
		/// </summary>
		PermissionCommon_JoinShift = 4,							// Присоединение к смене другого пользователя (или снятие снятие с автовыхода из смены)
		PermissionCommon_LeaveShift = 5,						// Выход из смены себя со снятием с контроля выхода из смены
		PermissionCommon_CloseShift = 6,						// Закрытие смены
		/// <summary>
		/// Values 7 and 8 both end a shift that is not the caller's own. They differ only in the
		/// cause named by their member names.
		/// </summary>
		PermissionCommon_EndAnotherUserShift = 7,				// Выход из смены другого пользователя
		PermissionCommon_EndGkTerminalShift = 8,				// Выход из смены по сбою смены на сервере

		// КОРЗИНА
		PermissionCommon_CreateBasket = 9,						// Создать корзину
		PermissionCommon_DeleteBasket = 10,						// Удалить корзину (без отпуска в резерв)
		PermissionCommon_ModifyBasket = 11,						// Изменить свойства корзины (имя, регистр, комментарий, скидка, мета-данные)
		/// <summary>
		/// Basket ownership has two cases with their own values. Value 12 covers a basket with no
		/// active users, and value 13 covers a basket held by another user. Value 14 only governs
		/// seeing the basket's performers, not changing them.
		/// </summary>
		PermissionCommon_ChangeNothingBasketOwner = 12,			// Смена пользователя корзины когда нет активных пользователей
		PermissionCommon_ChangeAnotherBasketOwner = 13,			// Смена пользователя корзины другого пользователя
		PermissionCommon_ViewAnotherOwner = 14,					// Отображение исполнителей корзины
		PermissionCommon_MoveOrder = 15,						// Перемещение ордера между корзинами
		/// <summary>
		/// Closing with a cheque (16) and closing without printing one (17) are separate rights, so
		/// a check against 16 does not cover 17.
		/// </summary>
		PermissionCommon_CloseBasket = 16,						// Закрытие корзины (печать чека)
		PermissionCommon_CloseBasketNoCheque = 17,				// Закрытие корзины без печати чека

		// ТСГ
		PermissionCommon_SetPumpNozzleNewLink = 18,				// Установка новой привязки пистолета к колонке
		/// <summary>
		/// Pump control spans 18 to 22. Stopping one pump (20) and stopping every pump at once (21)
		/// are distinct values. Autostart toggling (22) is apart from starting (19).
		/// </summary>
		PermissionCommon_StartPump = 19,						// Запуск ТРК на отпуск
		PermissionCommon_StopPump = 20,							// Останов отпуска ТРК
		PermissionCommon_StopAllPumps = 21,						// Останов отпуска всех ТРК
		PermissionCommon_ModifyPumpAutostartEnable = 22,		// Установить/убрать признак "Разрешить автозапуск ТРК"

		// ФИСКАЛЬНЫЕ ОПЕРАЦИИ
		PermissionCommon_PrintFiscalCheque = 23,				// Фискальная доп. операция "Печать фискального чека"
		/// <summary>
		/// Fiscal operations take 23 to 27: fiscal cheque, storno, overfill cheque, non-fiscal
		/// cheque and free cheque. The correction cheque sits much later, at 220.
		/// </summary>
		PermissionCommon_PrintFiscalStorno = 24,				// Фискальная доп. операция "Печать сторно"
		PermissionCommon_PrintFiscalOverfill = 25,				// Фискальная доп. операция "Печать чека перелива"
		PermissionCommon_PrintNonFiscalCheque = 26,				// Печать нефискального чека
		PermissionCommon_PrintFreeCheque = 27,					// Свободный чек

		/// <summary>
		/// The fiscal-register rights come in two parallel blocks of four, where each Another
		/// member equals its Mine member plus 4. X report is 28 → 32, Z report 29 → 33, cash in 30
		/// → 34 and cash out 31 → 35.
		/// </summary>
		PermissionCommon_FrPrintXReportMine = 28,				// ФР: Печать X-отчета (свой пользователь)
		PermissionCommon_FrPrintZReportMine = 29,				// ФР: Печать Z-отчета (свой пользователь)
		PermissionCommon_FrMoneyIncomeMine = 30,				// ФР: Внесение в ящик (свой)
		PermissionCommon_FrMoneyOutcomeMine = 31,				// ФР: Выемка из ящика (свой)

		/// <summary>
		/// The +4 offset holds only inside this block. The later status-report pair (218/219) and
		/// unlock pair (249/250) have Mine and Another adjacent.
		/// </summary>
		PermissionCommon_FrPrintXReportAnother = 32,			// ФР: Печать X-отчета (чужой пользователь)
		PermissionCommon_FrPrintZReportAnother = 33,			// ФР: Печать Z-отчета (чужой пользователь)
		PermissionCommon_FrMoneyIncomeAnother = 34,				// ФР: Внесение в ящик (чужой)
		PermissionCommon_FrMoneyOutcomeAnother = 35,			// ФР: Выемка из ящика (чужой)

		// ЖУРНАЛ
		PermissionJournal_GetJournal = 36,						// Получение событий из журнала учета
		/// <summary>
		/// Journal rights start at 36 with reading the journal at all. Value 37 widens it to other
		/// users' events, and 38 allows filtering. From 39 to 62 each value names one event family
		/// that may be shown.
		/// </summary>
		PermissionJournal_ViewAnotherUserEvents = 37,			// Просмотр событий другого пользователя
		PermissionJournal_ModifyJournalFilters = 38,			// Фильтрация событий, отображаемых в журнале
		PermissionJournal_EventShiftOpenClose = 39,				// События смены: Открытие смены и Закрытие смены
		PermissionJournal_EventUserLoginLogout = 40,			// События пользователя: Вход и Выход
		PermissionJournal_EventUserShiftJoinLeave = 41,			// События смены: Присоединение и Выход
		PermissionJournal_EventConfig = 42,						// События конфигурирования
		PermissionJournal_EventLM = 43,							// События параметров уровнемеров
		PermissionJournal_EventBasketCreateClose = 44,			// Корзины: Создание и Закрытие корзины
		PermissionJournal_EventBankCardOperation = 45,			// Датчик карт: Команда и Ответ банковского терминала

		/// <summary>
		/// Bill-acceptor events are 46, next to bank-card events at 45.
		/// </summary>
		PermissionJournal_EventBillAcceptorOperation = 46,		// Купюроприемник: Команда и Ответ купюроприемника

		PermissionJournal_EventFuelIncome = 47,					// Сливы топлива
		PermissionJournal_EventPumpStartStop = 48,				// ТРК: Запуск или выключение
		PermissionJournal_EventFuelSale = 49,					// События операций с топливом: Отпуск

		PermissionJournal_EventFuelTest = 50,					// События тестирования колонок: Пробный налив

		PermissionJournal_EventCheque = 51,						// События чека: Печать

		/// <summary>
		/// X and Z report events share the single value 52, unlike the fiscal rights, which split X
		/// and Z and Mine and Another.
		/// </summary>
		PermissionJournal_EventXZReport = 52,					// события отчетов: Печать X и Z-отчетов

		PermissionJournal_EventMoneyIncomeOutcome = 53,			// События движения наличных

		PermissionJournal_EventGoodsSale = 54,					// События товара: Продажа товара

		PermissionJournal_EventGoodsMove = 55,					// События товара: приход/перемещение/списание/инвентаризации

		PermissionJournal_EventFielReprice = 56,				// События переоценки

		PermissionJournal_EventCorrectFuelSale = 57,			// События корректировки событий продаж (добавление шага №7454)

		/// <summary>
		/// Correction events for sales, tanks, nozzles and fuel prices take 57 to 60. Error
		/// messages are 61, and start/quit events are 62, the last journal value in this block.
		/// </summary>
		PermissionJournal_EventCorrectTank = 58,				// События корректировки данных по резервуарам (добавление шага №7489)

		PermissionJournal_EventCorrectNozzle = 59,				// События корректировки данных по ТРК (добавление шага №7693)

		PermissionJournal_EventCorrectFuelPrice = 60,			// События корректировки данных по ценам на топливо (добавление шага №8023)

		PermissionJournal_EventMessages = 61,					// События сообщений об ошибках (добавление шага №8189)

		/// <summary>
		/// The fuel-decome journal family lies outside the 36–62 block, at 232, so a range test
		/// such as 39 &lt;= p &amp;&amp; p &lt;= 62 does not include it.
		/// </summary>
		PermissionJournal_EventGasKitStartQuit = 62,			// События запуска/выхода Gk (добавление шага №9120)

		/// <summary>
		/// Goods-document rights come in View, Edit and ReHold triples on consecutive values, each
		/// starting at a multiple of three. Examples are Departments 63/64/65, Income 84/85/86 and
		/// Invent 99/100/101. Within these blocks Edit = View + 1 and ReHold = View + 2.
		/// </summary>
		PermissionDocs_Goods_DocDepartments_View = 63,			// Менеджмент.Ввод документов по материалам.Отделы
		PermissionDocs_Goods_DocDepartments_Edit = 64,			// Менеджмент.Ввод документов по материалам.Отделы
		PermissionDocs_Goods_DocDepartments_ReHold = 65,		// Менеджмент.Ввод документов по материалам.Отделы

		PermissionDocs_Goods_DocCountries_View = 66,			// Менеджмент.Ввод документов по материалам.Страны
		PermissionDocs_Goods_DocCountries_Edit = 67,			// Менеджмент.Ввод документов по материалам.Страны
		PermissionDocs_Goods_DocCountries_ReHold = 68,			// Менеджмент.Ввод документов по материалам.Страны

		PermissionDocs_Goods_DocUnits_View = 69,				// Менеджмент.Ввод документов по материалам.Физические единицы
		PermissionDocs_Goods_DocUnits_Edit = 70,				// Менеджмент.Ввод документов по материалам.Физические единицы
		PermissionDocs_Goods_DocUnits_ReHold = 71,				// Менеджмент.Ввод документов по материалам.Физические единицы

		PermissionDocs_Goods_DocNodesAzs_View = 72,				// Менеджмент.Ввод документов по материалам.АЗС
		PermissionDocs_Goods_DocNodesAzs_Edit = 73,				// Менеджмент.Ввод документов по материалам.АЗС
		PermissionDocs_Goods_DocNodesAzs_ReHold = 74,			// Менеджмент.Ввод документов по материалам.АЗС

		PermissionDocs_Goods_DocNodesWarehouse_View = 75,		// Менеджмент.Ввод документов по материалам.Склады
		PermissionDocs_Goods_DocNodesWarehouse_Edit = 76,		// Менеджмент.Ввод документов по материалам.Склады
		PermissionDocs_Goods_DocNodesWarehouse_ReHold = 77,		// Менеджмент.Ввод документов по материалам.Склады

		PermissionDocs_Goods_DocNodesSupplier_View = 78,		// Менеджмент.Ввод документов по материалам.Поставщики
		PermissionDocs_Goods_DocNodesSupplier_Edit = 79,		// Менеджмент.Ввод документов по материалам.Поставщики
		PermissionDocs_Goods_DocNodesSupplier_ReHold = 80,		// Менеджмент.Ввод документов по материалам.Поставщики

		PermissionDocs_Goods_DocGoodsList_View = 81,			// Менеджмент.Ввод документов по материалам.Материалы
		PermissionDocs_Goods_DocGoodsList_Edit = 82,			// Менеджмент.Ввод документов по материалам.Материалы
		PermissionDocs_Goods_DocGoodsList_ReHold = 83,			// Менеджмент.Ввод документов по материалам.Материалы

		PermissionDocs_Goods_DocIncome_View = 84,				// Менеджмент.Ввод документов по материалам.Приход
		PermissionDocs_Goods_DocIncome_Edit = 85,				// Менеджмент.Ввод документов по материалам.Приход
		PermissionDocs_Goods_DocIncome_ReHold = 86,				// Менеджмент.Ввод документов по материалам.Приход

		/// <summary>
		/// DocDecome, the write-off document, keeps the name as it stands. Its triple is 87/88/89.
		/// </summary>
		PermissionDocs_Goods_DocDecome_View = 87,				// Менеджмент.Ввод документов по материалам.Списание
		PermissionDocs_Goods_DocDecome_Edit = 88,				// Менеджмент.Ввод документов по материалам.Списание
		PermissionDocs_Goods_DocDecome_ReHold = 89,				// Менеджмент.Ввод документов по материалам.Списание

		PermissionDocs_Goods_DocTransfer_View = 90,				// Менеджмент.Ввод документов по материалам.Перемещения
		PermissionDocs_Goods_DocTransfer_Edit = 91,				// Менеджмент.Ввод документов по материалам.Перемещения
		PermissionDocs_Goods_DocTransfer_ReHold = 92,			// Менеджмент.Ввод документов по материалам.Перемещения

		PermissionDocs_Goods_DocReturn_View = 93,				// Менеджмент.Ввод документов по материалам.Возврат
		PermissionDocs_Goods_DocReturn_Edit = 94,				// Менеджмент.Ввод документов по материалам.Возврат
		PermissionDocs_Goods_DocReturn_ReHold = 95,				// Менеджмент.Ввод документов по материалам.Возврат

		PermissionDocs_Goods_DocReprice_View = 96,				// Менеджмент.Ввод документов по материалам.Переоценка
		PermissionDocs_Goods_DocReprice_Edit = 97,				// Менеджмент.Ввод документов по материалам.Переоценка
		PermissionDocs_Goods_DocReprice_ReHold = 98,			// Менеджмент.Ввод документов по материалам.Переоценка

		PermissionDocs_Goods_DocInvent_View = 99,				// Менеджмент.Ввод документов по материалам.Инвентаризация
		PermissionDocs_Goods_DocInvent_Edit = 100,				// Менеджмент.Ввод документов по материалам.Инвентаризация
		PermissionDocs_Goods_DocInvent_ReHold = 101,			// Менеджмент.Ввод документов по материалам.Инвентаризация

		/// <summary>
		/// The reference-book triples from 102 to 119 keep the View, +1, +2 layout. They name the
		/// third member ReHoldDocument instead of ReHold. LocalCards_ReHoldDocument = 119 is the
		/// last explicit initializer in the enum.
		/// </summary>
		PermissionDocs_Management_FuelPrice_View = 102,			// Менеджмент.Ввод справочников.Горючее.Цены на топливо(добавление шага №9217)
		PermissionDocs_Management_FuelPrice_Edit = 103,			// Менеджмент.Ввод справочников.Горючее.Цены на топливо(добавление шага №9217)
		PermissionDocs_Management_FuelPrice_ReHoldDocument = 104,	// Менеджмент.Ввод справочников.Горючее.Цены на топливо(добавление шага №9217)

		PermissionDocs_Management_FuelIncome_View = 105,			// Менеджмент.Ввод справочников.Горючее.Сливы топлива(добавление шага №9217)
		PermissionDocs_Management_FuelIncome_Edit = 106,			// Менеджмент.Ввод справочников.Горючее.Сливы топлива(добавление шага №9217)
		PermissionDocs_Management_FuelIncome_ReHoldDocument = 107,	// Менеджмент.Ввод справочников.Горючее.Сливы топлива(добавление шага №9217)

		PermissionDocs_Management_TankData_View = 108,			// Менеджмент.Ввод справочников.Горючее.Данные с бака(добавление шага №9217)
		PermissionDocs_Management_TankData_Edit = 109,			// Менеджмент.Ввод справочников.Горючее.Данные с бака(добавление шага №9217)
		PermissionDocs_Management_TankData_ReHoldDocument = 110,	// Менеджмент.Ввод справочников.Горючее.Данные с бака(добавление шага №9217)

		PermissionDocs_Management_FuelCounter_View = 111,			// Менеджмент.Ввод справочников.Горючее.Показания счетчика ТРК(добавление шага №9217)
		PermissionDocs_Management_FuelCounter_Edit = 112,			// Менеджмент.Ввод справочников.Горючее.Показания счетчика ТРК(добавление шага №9217)
		PermissionDocs_Management_FuelCounter_ReHoldDocument = 113,	// Менеджмент.Ввод справочников.Горючее.Показания счетчика ТРК(добавление шага №9217)

		PermissionDocs_Management_LocalGroups_View = 114,			// Менеджмент.Ввод справочников.Карты.Карты по группам(добавление шага №9217)
		PermissionDocs_Management_LocalGroups_Edit = 115,			// Менеджмент.Ввод справочников.Карты.Карты по группам(добавление шага №9217)
		PermissionDocs_Management_LocalGroups_ReHoldDocument = 116,	// Менеджмент.Ввод справочников.Карты.Карты по группам(добавление шага №9217)

		PermissionDocs_Management_LocalCards_View = 117,			// Менеджмент.Ввод справочников.Карты.Карты по номерам(добавление шага №9217)
		PermissionDocs_Management_LocalCards_Edit = 118,			// Менеджмент.Ввод справочников.Карты.Карты по номерам(добавление шага №9217)
		PermissionDocs_Management_LocalCards_ReHoldDocument = 119,	// Менеджмент.Ввод справочников.Карты.Карты по номерам(добавление шага №9217)

		// ОТЧЕТЫ
		PermissionReports_GetSalesReport,						// Отчет о продажах

		// ВЕРХНЕЕ МЕНЮ
		PermissionConfigurator_Main_AccessConfigurator,			// Редактор прав доступа
		/// <summary>
		/// Neither configurator member has an initializer. After GetSalesReport implicitly takes
		/// 120, AccessConfigurator is 121 and CaptureConfig is 122.
		/// </summary>
		PermissionConfigurator_Main_CaptureConfig,				// Узнать текущую конфигурацию

		// ПРАВА ЭЛЕМЕНТОВ ИНТЕРФЕЙСА
		PermissionConfigurator_Sections_MainSettings_View,		// Вкладка "Настройки сервера" отображена
		PermissionConfigurator_Sections_Computers_View,			// Вкладка "Компьютеры" отображена
		PermissionConfigurator_Sections_Modules_View,			// Вкладка "Модули" отображена
		PermissionConfigurator_Sections_Users_View,				// Вкладка "Пользователи" отображена
		PermissionConfigurator_Sections_AccessRoles_View,		// Вкладка "Роли доступа" отображена
		PermissionConfigurator_Sections_FuelKinds_View,			// Вкладка "Материалы" отображена
		PermissionConfigurator_Sections_FuelTanks_View,			// Вкладка "Резервуары" отображена
		PermissionConfigurator_Sections_LevelMeters_View,		// Вкладка "Уровнемеры" отображена
		PermissionConfigurator_Sections_Pumps_View,				// Вкладка "Колонки" отображена
		PermissionConfigurator_Sections_PayModes_View,			// Вкладка "Формы оплаты" отображена
		PermissionConfigurator_Sections_Discounts_View,			// Вкладка "Программы скидок" отображена
		PermissionConfigurator_Sections_BankCardTerminals_View,	// Вкладка "Банковские терминалы" отображена
		PermissionConfigurator_Sections_BillAcceptors_View,		// Вкладка "Купюроприемники" отображена
		PermissionConfigurator_Sections_BarcodeCollectors_View,	// Вкладка "Терминалы сбора данных" отображена
		PermissionConfigurator_Sections_PinPads_View,			// Вкладка "Пинпад" отображена
		PermissionConfigurator_Sections_FiscalRegs_View,		// Вкладка "Фискальные регистраторы" отображена
		PermissionConfigurator_Sections_Scanners_View,			// Вкладка "Сканеры" отображена
		PermissionConfigurator_Sections_TradeDisplays_View,		// Вкладка "Табло/дисплей покупателя" отображена
		PermissionConfigurator_Sections_WorkPlaces_View,		// Вкладка "Рабочие места" отображена
		PermissionConfigurator_Sections_GkTerminals_View,		// Вкладка "Терминалы" отображена
		PermissionConfigurator_Sections_HotKeys_View,			// Вкладка "Горячие клавиши" отображена
		PermissionConfigurator_Sections_Saler_View,				// Вкладка "Экран продажи" отображена
		PermissionConfigurator_Sections_Versions_View,			// Вкладка "Обновления конфигурации" отображена
		PermissionConfigurator_Sections_Reports_View,			// Вкладка "Отчеты" отображена
		PermissionConfigurator_Sections_Departments_View,		// Вкладка "Отделы" отображена

		/// <summary>
		/// The Edit block holds 27 members, 148 to 174: the same 25 tabs plus two extra entries.
		/// Because of the extras, the View-to-Edit offset grows. It is 25 for MainSettings to Users
		/// (123 → 148, 126 → 151), 26 for AccessRoles to GkTerminals (127 → 153, 142 → 168), and 27
		/// for HotKeys to Departments (143 → 170, 147 → 174).
		/// </summary>
		PermissionConfigurator_Sections_MainSettings_Edit,		// Вкладка "Настройки сервера" отображена (можно редактировать)
		PermissionConfigurator_Sections_Computers_Edit,			// Вкладка "Компьютеры" отображена (можно редактировать)
		PermissionConfigurator_Sections_Modules_Edit,			// Вкладка "Модули" отображена (можно редактировать)
		PermissionConfigurator_Sections_Users_Edit,				// Вкладка "Пользователи" отображена (можно редактировать)
		/// <summary>
		/// This member takes 152 and pushes every later Edit value up by one, which is why
		/// AccessRoles_Edit is 153.
		/// </summary>
		PermissionConfigurator_Sections_Users_EditPermissions_V,	// Отображать на вкладке "пользователи" кнопку Разрешения
		PermissionConfigurator_Sections_AccessRoles_Edit,		// Вкладка "Роли доступа" отображена (можно редактировать)
		PermissionConfigurator_Sections_FuelKinds_Edit,			// Вкладка "Материалы" отображена (можно редактировать)
		PermissionConfigurator_Sections_FuelTanks_Edit,			// Вкладка "Резервуары" отображена (можно редактировать)
		PermissionConfigurator_Sections_LevelMeters_Edit,		// Вкладка "Уровнемеры" отображена (можно редактировать)
		PermissionConfigurator_Sections_Pumps_Edit,				// Вкладка "Колонки" отображена (можно редактировать)
		PermissionConfigurator_Sections_PayModes_Edit,			// Вкладка "Формы оплаты" отображена (можно редактировать)
		PermissionConfigurator_Sections_Discounts_Edit,			// Вкладка "Программы скидок" отображена (можно редактировать)
		PermissionConfigurator_Sections_BankCardTerminals_Edit,	// Вкладка "Банковские терминалы" отображена (можно редактировать)
		PermissionConfigurator_Sections_BillAcceptors_Edit,		// Вкладка "Купюроприемники" отображена (можно редактировать)
		PermissionConfigurator_Sections_BarcodeCollectors_Edit,	// Вкладка "Терминалы сбора данных" отображена (можно редактировать)
		PermissionConfigurator_Sections_PinPads_Edit,			// Вкладка "Пинпад" отображена (можно редактировать)
		PermissionConfigurator_Sections_FiscalRegs_Edit,		// Вкладка "Фискальные регистраторы" отображена (можно редактировать)
		PermissionConfigurator_Sections_Scanners_Edit,			// Вкладка "Сканеры" отображена (можно редактировать)
		PermissionConfigurator_Sections_TradeDisplays_Edit,		// Вкладка "Табло/дисплей покупателя" отображена (можно редактировать)
		PermissionConfigurator_Sections_WorkPlaces_Edit,		// Вкладка "Рабочие места" отображена (можно редактировать)
		PermissionConfigurator_Sections_GkTerminals_Edit,		// Вкладка "Терминалы" отображена (можно редактировать)
		/// <summary>
		/// Takes 169 and pushes HotKeys_Edit and everything after it up by one more, so
		/// HotKeys_Edit is 170.
		/// </summary>
		PermissionConfigurator_Sections_GkTerminals_EditDebugParam_Pw,	// Параметры отладки GasKit-терминала
		PermissionConfigurator_Sections_HotKeys_Edit,			// Вкладка "Горячие клавиши" отображена (можно редактировать)
		PermissionConfigurator_Sections_Saler_Edit,				// Вкладка "Экран продажи" отображена (можно редактировать)
		PermissionConfigurator_Sections_Versions_Edit,			// Вкладка "Обновления конфигурации" отображена (можно редактировать)
		PermissionConfigurator_Sections_Reports_Edit,			// Вкладка "Отчеты" отображена (можно редактировать)
		PermissionConfigurator_Sections_Departments_Edit,		// Вкладка "Отделы" отображена (можно редактировать)

		/// <summary>
		/// The Password block repeats the View block's 25 tabs in the same order with no extras, so
		/// Password = View + 52 for each tab. MainSettings is 123 → 175, Pumps 131 → 183 and
		/// Departments 147 → 199.
		/// </summary>
		PermissionConfigurator_Sections_MainSettings_Password,	// Защита вкладки "Настройки сервера" (нужен пароль)
		PermissionConfigurator_Sections_Computers_Password,		// Защита вкладки "Компьютеры" (нужен пароль)
		PermissionConfigurator_Sections_Modules_Password,		// Защита вкладки "Модули" (нужен пароль)
		PermissionConfigurator_Sections_Users_Password,			// Защита вкладки "Пользователи" (нужен пароль)
		PermissionConfigurator_Sections_AccessRoles_Password,	// Защита вкладки "Роли доступа" (нужен пароль)
		PermissionConfigurator_Sections_FuelKinds_Password,		// Защита вкладки "Материалы" (нужен пароль)
		PermissionConfigurator_Sections_FuelTanks_Password,		// Защита вкладки "Резервуары" (нужен пароль)
		PermissionConfigurator_Sections_LevelMeters_Password,	// Защита вкладки "Уровнемеры" (нужен пароль)
		PermissionConfigurator_Sections_Pumps_Password,			// Защита вкладки "Колонки" (нужен пароль)
		PermissionConfigurator_Sections_PayModes_Password,		// Защита вкладки "Формы оплаты" (нужен пароль)
		PermissionConfigurator_Sections_Discounts_Password,		// Защита вкладки "Программы скидок" (нужен пароль)
		PermissionConfigurator_Sections_BankCardTerminals_Password,		// Защита вкладки "Банковские терминалы" (нужен пароль)
		PermissionConfigurator_Sections_BillAcceptors_Password,			// Защита вкладки "Купюроприемники" (нужен пароль)
		PermissionConfigurator_Sections_BarcodeCollectors_Password,		// Защита вкладки "Терминалы сбора данных" (нужен пароль)
		PermissionConfigurator_Sections_PinPads_Password,				// Защита вкладки "Пинпад" (нужен пароль)
		PermissionConfigurator_Sections_FiscalRegs_Password,	// Защита вкладки "Фискальные регистраторы" (нужен пароль)
		PermissionConfigurator_Sections_Scanners_Password,		// Защита вкладки "Сканеры" (нужен пароль)
		PermissionConfigurator_Sections_TradeDisplays_Password,	// Защита вкладки "Табло/дисплей покупателя" (нужен пароль)
		PermissionConfigurator_Sections_WorkPlaces_Password,	// Защита вкладки "Рабочие места" (нужен пароль)
		PermissionConfigurator_Sections_GkTerminals_Password,	// Защита вкладки "Терминалы" (нужен пароль)
		PermissionConfigurator_Sections_HotKeys_Password,		// Защита вкладки "Горячие клавиши" (нужен пароль)
		PermissionConfigurator_Sections_Saler_Password,			// Защита вкладки "Экран продажи" (нужен пароль)
		PermissionConfigurator_Sections_Versions_Password,		// Защита вкладки "Обновления конфигурации" (нужен пароль)
		PermissionConfigurator_Sections_Reports_Password,		// Защита вкладки "Отчеты" (нужен пароль)
		PermissionConfigurator_Sections_Departments_Password,	// Защита вкладки "Отделы" (нужен пароль)

		/// <summary>
		/// Takes 200. It is a different value from PermissionCommon_FuelTestFill (228), so the
		/// configurator test-fill right and the pump test-fill right are checked independently.
		/// </summary>
		PermissionConfigurator_Sections_Pumps_TestFill_V,		// Функция тестового пролива
		PermissionConfigurator_Sections_GkTerminals_EditLayout_Hidden, // Режим редактирования раскладки терминала



		/// <summary>
		/// Takes 202, between the configurator rights and the screen rights.
		/// </summary>
		PermissionCommon_ScreenLegacyUi,							// Отображение стандартного окна программы


		// БАЗОВЫЕ ПРАВА ПОЛЬЗОВАТЕЛЯ
		PermissionCommon_ScreenSales,							// Экран ПРОДАЖИ : ЗАКАЗЫ
		/// <summary>
		/// Screen rights run from ScreenSales at 203 to ScreenBankCardTerminals at 217. This one is
		/// 204.
		/// </summary>
		PermissionCommon_ScreenLocalProcessing,					// Экран ЛОКАЛЬНАЯ_ОБРАБОТКА : РАБОТА_С_ЛОКАЛЬНЫМИ_ТЭД
		PermissionCommon_ScreenGkStatus,						// Экран О_ПРОГРАММЕ : О_ПРОГРАММЕ_
		PermissionCommon_ScreenBasket,							// Экран ПРОДАЖИ : КОРЗИНЫ_

		PermissionCommon_ScreenPumps,							// Экран ПРОДАЖИ : КОЛОНКИ_1
		PermissionCommon_ScreenPumpParams,						// Экран ПРОДАЖИ : КОЛОНКИ_2
		PermissionCommon_ScreenPumpCounters,					// Экран ПРОДАЖИ : КОЛОНКИ_3
		PermissionCommon_ScreenTanks,							// Экран ПРОДАЖИ : ТОПЛИВО_1
		PermissionCommon_ScreenFuelIncomes,						// Экран ПРОДАЖИ : ТОПЛИВО_2
		PermissionCommon_ScreenFuelPrices,						// Экран ПРОДАЖИ : ТОПЛИВО_3
		PermissionCommon_ScreenShift,							// Экран ПРОДАЖИ : СМЕНА_

		PermissionCommon_ScreenFiscalReport,					// Экран ОТЧЕТЫ : ФИСКАЛЬНЫЕ
		PermissionCommon_ScreenGoods,							// Экран ОТЧЕТЫ : МАТЕРИАЛЫ

		PermissionCommon_ScreenProblems,						// Экран ОТЧЕТЫ : ПРОБЛЕМЫ

		PermissionCommon_ScreenBankCardTerminals,				// Экран УПРАВЛЕНИЕ : БАНКОВСКИЕ_ТЕРМИНАЛЫ

		/// <summary>
		/// Status-report printing takes 218 for one's own user and 219 for another, next to each
		/// other rather than four apart.
		/// </summary>
		PermissionCommon_FrPrintStatusReportMine,				// ФР: Печать отчета о состоянии (свой пользователь)
		PermissionCommon_FrPrintStatusReportAnother,			// ФР: Печать отчета о состоянии (чужой пользователь)
		PermissionCommon_PrintCorrectionCheque,					// Печать чека коррекции

		/// <summary>
		/// The free-cheque and correction-cheque screens take 221 and 222, apart from the printing
		/// rights 27 and 220.
		/// </summary>
		PermissionCommon_ScreenFrFreeCheque,
		PermissionCommon_ScreenFrCorrectionCheque,
		PermissionCommon_ScreenGkdDataTransmitStatus,			// Экран ГКД : СТАТУС_ПЕРЕДАЧИ
		PermissionCommon_ScreenSolroZoGoodsSession,				// Экран ГАЗНЕТЬ : СМЕНА

		PermissionCommon_GoodsReturn,							// Экран ОТЧЕТЫ : Возврат товара
		PermissionCommon_ImportLocalProcessingData,				// Возможность импорта данных по ТЭД в базу данных
		/// <summary>
		/// Takes 227. It governs moving a closed basket back to closing, separately from closing it
		/// (16, 17).
		/// </summary>
		PermissionCommon_ReopenBasket,							// Возможность возвращать корзину из статуса закрыта в статус закрывается

		PermissionCommon_FuelTestFill,							// Тестовый пролив ТРК
		/// <summary>
		/// The fuel-decome triple keeps Edit = View + 1 and ReHoldDocument = View + 2, as
		/// 229/230/231. View 229 is not a multiple of three, so the 63–119 alignment does not carry
		/// over here.
		/// </summary>
		PermissionDocs_Management_FuelDecome_View,							// Менеджмент.Ввод справочников.Горючее.Расход топлива
		PermissionDocs_Management_FuelDecome_Edit,							// Менеджмент.Ввод справочников.Горючее.Расход топлива
		PermissionDocs_Management_FuelDecome_ReHoldDocument,						// Менеджмент.Ввод справочников.Горючее.Расход топлива
		/// <summary>
		/// Journal right 232 and screen right 233 sit beside the document triple they relate to.
		/// </summary>
		PermissionJournal_EventFuelDecome,
		PermissionCommon_ScreenFuelDecomes,

		PermissionCommon_AutoUpdateDownload,	// Разрешено скачивать актуальную версию ПО и конфигурации
		/// <summary>
		/// Downloading updates (234) and installing them (235) are separate rights, so holding 234
		/// does not allow replacing files.
		/// </summary>
		PermissionCommon_AutoUpdateInstall,		// Разрешена автоматическая замена файлов ПО и конфигурации
		PermissionCommon_ImportGoodsDictsData,	// Возможность импорта данных по материалам в базу данных
		PermissionCommon_ScreenRetailSales,		// РОЗНИЧНЫЕ ПРОДАЖИ

		PermissionCommon_GkArchiveMake,			// На рабочей станции включается возможность архивирования электронного журнала GasKitSrv из VelveTo
		PermissionCommon_GkArchiveRestore,		// На рабочей станции включается возможность разархивирования электронного журнала GasKitSrv из VelveTo
		/// <summary>
		/// Make, restore and the combined archive operation take 238, 239 and 240. The combined
		/// right is its own member, not the union of the two before it, because here 238 | 239
		/// gives 239. Window access for archivation is 241.
		/// </summary>
		PermissionCommon_GkArchiveOperation,	// Резервируется бит под обе операции (архивирование+разархивирование)
		PermissionCommon_ScreenArchivation,		// Права на вход в окно архивации

		/// <summary>
		/// From here on, new configurator tabs get a consecutive View, Edit and Password triple:
		/// UnitControllers 242/243/244. This differs from the first 25 tabs, whose three rights are
		/// spread across separate blocks.
		/// </summary>
		PermissionConfigurator_Sections_UnitControllers_View,		// Вкладка "Контроллеры" отображена
		PermissionConfigurator_Sections_UnitControllers_Edit,		// Вкладка "Контроллеры" отображена (можно редактировать)
		PermissionConfigurator_Sections_UnitControllers_Password,	// Защита вкладки "Контроллеры" (нужен пароль)

		PermissionCommon_GkLicenceActivation,					// Активация лицензий на ПО в блоках ГК
		PermissionCommon_XmlExportData,							// Экспорт данных о торговых операциях в стандартизованном формате XML.
		
		/// <summary>
		/// Takes 247, directly after licence activation (245) and XML export (246).
		/// </summary>
		PermissionCommon_ScreenModulesStatesData,				// Доступ к данным о состоянии оборудования

		PermissionCommon_LocalProcessingUpdateData,				// Доступ к обновлению данных ТЭД(обновление информации о слитом топливе)

		PermissionCommon_FrUnlockMine,							// Отменить блокировку текущей сменной ФР
		/// <summary>
		/// The register-unlock pair takes 249 for one's own shift and 250 for another cashier's.
		/// </summary>
		PermissionCommon_FrUnlockAnother,						// Отменить блокировку сменной другого кассира ФР

		PermissionCommon_GkdSendData,							// Доступен ручной запуск выгрузки журнала на сервер

		PermissionCommon_ArchivedShiftsControl,					// Открытие окна архивных смен

		/// <summary>
		/// TsTerminals takes the triple 253/254/255, and ServiceFuelerWps follows at 256/257/258.
		/// </summary>
		PermissionConfigurator_Sections_TsTerminals_View,			// Вкладка "ТС терминалы" отображена
		PermissionConfigurator_Sections_TsTerminals_Edit,			// Вкладка "ТС терминалы" отображена (можно редактировать)
		PermissionConfigurator_Sections_TsTerminals_Password,		// Защита вкладки "ТС терминалы" (нужен пароль)

		PermissionConfigurator_Sections_ServiceFuelerWps_View,		// Вкладка "Рабочие места топливозаправщиков" отображена
		PermissionConfigurator_Sections_ServiceFuelerWps_Edit,		// Вкладка "Рабочие места топливозаправщиков" отображена (можно редактировать)
		PermissionConfigurator_Sections_ServiceFuelerWps_Password,	// Защита вкладки "Рабочие места топливозаправщиков" (нужен пароль)

		/// <summary>
		/// Removing a fuel purchase (259) and removing a goods purchase (260) are separate values.
		/// </summary>
		PermissionCommon_RemovePurchaseFuel,					// Возможность удаления покупки топлива
		PermissionCommon_RemovePurchaseGoods,					// Возможность удаления покупки товаров

		/// <summary>
		/// Takes 261, the last real right. PermissionLastValue follows at 262, which equals the
		/// count of members before it, including PermissionInvalid.
		/// </summary>
		PermissionCommon_ProhibitDecreasePurchGoodsQuantity,	// Запрет уменьшения количества проданного товара ниже уже проданного объёма

		// Для обеспечения совместимости бинарного интерфейса со структурой taltador_access_permission_t
		// настоятельно рекомендуется не нарушать порядок членов перечисления и размеры интервалов

		PermissionLastValue,
		// Names the ObraLix callers use.
		Access_LocalProcessingCardsChoose = 1000,
		CanOpenMoneyBox = 1001,
		ChangeLock = 1002,
		DocMove_New = 1003,
		EditGoodDocument = 1004,
		FuelDecome_IncomingFuel = 1005,
		LocalProcessingOperableWithoutReadingKind = 1006,
		Lock = 1007,
		Refuse = 1008,
		RevalGoodDocument = 1009,
		ScreenFillingTest = 1010,
		Screen_Income_no_print = 1011,
		Screen_Outcome_no_print = 1012,
		Screen_X_Report_no_print = 1013,
		Screen_Z_Report_no_print = 1014,
		SystemAdministration = 1015,
		TGoodsAgent = 1016,
		TGoodsManager = 1017,
		apAIQuality = 1018,
		apAccessConfig = 1019,
		apCareTeam = 1020,
		apCheckAllowNoIdSampleEmpty = 1021,
		apCheckAllowNoIdSampleFull = 1022,
		apCheckAllowQualityTest = 1023,
		apCheckAllowStorageTemperature = 1024,
		apCheckCassetteSoftInventory = 1025,
		apCheckCleaningCostAccruals = 1026,
		apCheckCleaningCostBudget = 1027,
		apCheckCleaningRetentionTime = 1028,
		apCheckCshClegnLst = 1029,
		apCheckDisableCommissionReports = 1030,
		apCheckDisableCommissionRevisionReport = 1031,
		apCheckDisableEquipmentRair2000 = 1032,
		apCheckDisableEquipmentUpm20 = 1033,
		apCheckDisableServiceOrders = 1034,
		apCheckDisableStorageOrdersReport = 1035,
		apCheckDisableTransportOrder = 1036,
		apCheckDisableTransportOrderReport = 1037,
		apCheckEquipmentCost = 1038,
		apCheckEquipmentTime = 1039,
		apCheckEquipmentTypes = 1040,
		apCheckFreeInventory = 1041,
		apCheckSchedule = 1042,
		apCheckSettingBlankForm = 1043,
		apCheckSettingLaboratory = 1044,
		apCheckSettingPriorityWork = 1045,
		apCheckSettingQualityTest = 1046,
		apCheckSettingTimeCriterion = 1047,
		apCheckSettingToxicity = 1048,
		apCleaningCostBudget = 1049,
		apFreeInventory = 1050,
		apMinValue = 1051,
		apNoChangesToParams = 1052,
		apNone = 1053,
		gk_BradetoDocOwner = 1054,
		gk_RouteDocToMeGasPrice = 1055,
		COUNTRY_UPDATE_EDIT = PermissionDocs_Goods_DocCountries_Edit,
		COUNTRY_UPDATE_REHOLD = PermissionDocs_Goods_DocCountries_ReHold,
		CanMakeXReport = PermissionCommon_FrPrintXReportMine,
		CanMakeZReport = PermissionCommon_FrPrintZReportMine,
		CardTerminalAction = PermissionCommon_ScreenBankCardTerminals,
		CashResult = PermissionCommon_ScreenFiscalReport,
		DEPARTMENT_UPDATE_EDIT = PermissionDocs_Goods_DocDepartments_Edit,
		DEPARTMENT_UPDATE_REHOLD = PermissionDocs_Goods_DocDepartments_ReHold,
		DocMove_Edit = PermissionDocs_Goods_DocTransfer_Edit,
		EditFuelIncome_FuelIncomeDocument = PermissionDocs_Management_FuelIncome_Edit,
		ExportShiftDataToXmlFile = PermissionCommon_XmlExportData,
		FiscalRegCorrectionCheque = PermissionCommon_ScreenFrCorrectionCheque,
		FiscalRegFreeCheque = PermissionCommon_ScreenFrFreeCheque,
		FuelDecomes = PermissionCommon_ScreenFuelDecomes,
		FuelIncomings = PermissionCommon_ScreenFuelIncomes,
		FuelMeterCorrection = PermissionCommon_ScreenPumpCounters,
		FuelPriceManipulation = PermissionCommon_ScreenFuelPrices,
		FuelPumpParamManagement = PermissionCommon_ScreenPumpParams,
		FuelPumping = PermissionCommon_ScreenPumps,
		GkdSessionManaging = PermissionCommon_ScreenGkdDataTransmitStatus,
		GoodRePriceDocumentsCanEdit = PermissionDocs_Goods_DocReprice_Edit,
		GoodRePriceDocumentsReholding = PermissionDocs_Goods_DocReprice_ReHold,
		GoodReturnDocumentCanEdit = PermissionDocs_Goods_DocReturn_Edit,
		GoodReturnDocumentReholding = PermissionDocs_Goods_DocReturn_ReHold,
		GoodsManagement = PermissionCommon_ScreenGoods,
		LegacySales = PermissionCommon_ScreenLegacyUi,
		LocalProcessing = PermissionCommon_ScreenLocalProcessing,
		MakeIncomeToGasKit = PermissionCommon_FrMoneyIncomeMine,
		MakeOutcomeFromGasKit = PermissionCommon_FrMoneyOutcomeMine,
		MeasureUnitsDescription_Edit = PermissionDocs_Goods_DocUnits_Edit,
		MeasureUnitsDescription_Rehold = PermissionDocs_Goods_DocUnits_ReHold,
		OfficeEnterBasicMove = PermissionDocs_Goods_DocTransfer_View,
		OfficeEnterBasicRePrice = PermissionDocs_Goods_DocReprice_View,
		OfficeInventoryGoodDocumentsManagement = PermissionDocs_Goods_DocInvent_View,
		OfficeReturnGoodDocumentsManagement = PermissionDocs_Goods_DocReturn_View,
		OfficeSupplyGoodDocumentsManagement = PermissionDocs_Goods_DocIncome_View,
		OfficeWriteOffGoodDocumentsManagement = PermissionDocs_Goods_DocDecome_View,
		Office_Inventories_DocEdit = PermissionDocs_Goods_DocInvent_Edit,
		PumpTestFilling = PermissionCommon_FuelTestFill,
		RemainingFuel_RgvCalc_Edit = PermissionDocs_Management_TankData_Edit,
		RetailSales = PermissionCommon_ScreenRetailSales,
		SalesManaging = PermissionCommon_ScreenSales,
		SalesUsage = PermissionCommon_ScreenBasket,
		ScreenArchiveOperation = PermissionCommon_ScreenArchivation,
		ScreenBankCardTerminals = PermissionCommon_ScreenBankCardTerminals,
		ScreenBasket = PermissionCommon_ScreenBasket,
		ScreenCorrectionCheque = PermissionCommon_ScreenFrCorrectionCheque,
		ScreenFiscalReport = PermissionCommon_ScreenFiscalReport,
		ScreenFreeCheque = PermissionCommon_ScreenFrFreeCheque,
		ScreenFuelDecomes = PermissionCommon_ScreenFuelDecomes,
		ScreenFuelIncomes = PermissionCommon_ScreenFuelIncomes,
		ScreenFuelPrices = PermissionCommon_ScreenFuelPrices,
		ScreenGkDataTransmitStatus = PermissionCommon_ScreenGkdDataTransmitStatus,
		ScreenGkStatus = PermissionCommon_ScreenGkStatus,
		ScreenGoods = PermissionCommon_ScreenGoods,
		ScreenGoodsReturn = PermissionCommon_GoodsReturn,
		ScreenLegacyUi = PermissionCommon_ScreenLegacyUi,
		ScreenLocalProcessing = PermissionCommon_ScreenLocalProcessing,
		ScreenModulesStateData = PermissionCommon_ScreenModulesStatesData,
		ScreenProblems = PermissionCommon_ScreenProblems,
		ScreenPumpCounters = PermissionCommon_ScreenPumpCounters,
		ScreenPumpParams = PermissionCommon_ScreenPumpParams,
		ScreenPumps = PermissionCommon_ScreenPumps,
		ScreenRetailSales = PermissionCommon_ScreenRetailSales,
		ScreenSales = PermissionCommon_ScreenSales,
		ScreenShift = PermissionCommon_ScreenShift,
		ScreenSolroZoGoodsSession = PermissionCommon_ScreenSolroZoGoodsSession,
		ScreenTanks = PermissionCommon_ScreenTanks,
		ScreenXmlExportData = PermissionCommon_XmlExportData,
		ServiceProblemManaging = PermissionCommon_ScreenProblems,
		ShiftManaging = PermissionCommon_ScreenShift,
		SolroZoGoodsSessionManaging = PermissionCommon_ScreenSolroZoGoodsSession,
		StoresDescription_Edit = PermissionDocs_Goods_DocNodesAzs_Edit,
		StoresDescription_Rehold = PermissionDocs_Goods_DocNodesAzs_ReHold,
		SuppliersDescription_Edit = PermissionDocs_Goods_DocNodesSupplier_Edit,
		SuppliersDescription_Rehold = PermissionDocs_Goods_DocNodesSupplier_ReHold,
		UNDEFINED = PermissionInvalid,
		VR_MovementDocumentEdit = PermissionDocs_Goods_DocTransfer_Edit,
		VR_RePriceDocumentEdit = PermissionDocs_Goods_DocReprice_Edit,
		VR_ReturnDocumentEdit = PermissionDocs_Goods_DocReturn_Edit,
		VR_SupplyDocumentEdit = PermissionDocs_Goods_DocIncome_Edit,
		VR_WriteOffDocumentEdit = PermissionDocs_Goods_DocDecome_Edit,
		apMaxValue = PermissionLastValue,
		permis_doc_out_edit = PermissionDocs_Goods_DocDecome_Edit,
		permis_doc_out_rehold = PermissionDocs_Goods_DocDecome_ReHold,
		permis_panel_imp_exp = PermissionCommon_ImportGoodsDictsData,
		sp_SupplyGoodDocumentEditorActn = PermissionDocs_Goods_DocIncome_Edit,
		sp_SupplyGoodDocumentReincarnateActn = PermissionDocs_Goods_DocIncome_ReHold,
		Hold_LocalProcessingCards = PermissionDocs_Management_LocalCards_ReHoldDocument,
		// Names the ObraLix model callers use.
		DispenserFuelIfUnableFixMode2 = 1145,
		Service = 1146,
	}
}
