namespace Selsavio.SalesManagerAgent
{
	/// <summary>
	/// Источник и структура списка свойств устройства 
	/// для передачи от сервера к клиенту.
	/// </summary>
	public struct UpdateDeviceList
	{
		/// <summary>
		/// Список трековых устройств для слежения.
		/// </summary>
		public const int gcSalesBasketDeviceList = 1001;

		/// <summary>
		/// Текущее состояние объекта обработки: Нет контакта 
		/// с кассовой программой.
		/// </summary>
		public const int gcSalesBasketStatus = 1101;

		/// <summary>
		/// Текущее состояние объекта обработки: Идентификатор
		/// владельца объекта.
		/// </summary>
		public const int gcSalesBasketOwner = 1102;

		/// <summary>
		/// Текущее состояние объекта обработки: Системное время
		/// последнего обращения к кассовой программе.
		/// </summary>
		public const int gcSalesBasketTime = 1103;

		/// <summary>
		/// Текущее состояние объекта обработки: Режим оплаты использующийся по умолчанию.
		/// </summary>
		public const int gcSalesBasketDefaultPayMode = 1104;

		/// <summary>
		/// Событие: Изменение размера сдачи.
		/// </summary>
		public const int gcSalesBasketChange = 1105;

		/// <summary>
		/// Текущее состояние объекта обработки: Состояние фискального прибора
		/// (для SimpleProcessing).
		/// </summary>
		public const int gcSalesBasketDisplayFuelTransState = 1106;

		/// <summary>
		/// Текущее состояние объекта обработки: Признак вывода сигнала тревоги.
		/// </summary>
		public const int gcSalesBasketIsAlarm = 1107;
		
		public const int gcSalesBasketFiscalRegOfdData = 1108;

		/// <summary>
		/// Текущее состояние объекта обработки: Объём наполнения мерного сосуда для теста ТРК.
		/// </summary>
		public const int gcSalesBasketFuelTestMeasuredVolume = 1109;

		/// <summary>
		/// Текущее состояние объекта обработки: Объём наполнения мерного сосуда для теста ТРК и общий объем для расчета погрешности.
		/// </summary>
		public const int gcSalesBasketFuelTestAddInfo = 1110;

		/// <summary>
		/// Текущее состояние объекта обработки: Идентификатор сессии кассового ПК.
		/// </summary>
		public const int gcSalesBasketUniqueID = 1111;



		/// <summary>
		/// Список информаций по оплатам.
		/// </summary>
		public const int gcSalesBasketPayModesInfoList = 1201;

		/// <summary>
		/// Информация по оплатам: Идентификатор информации по оплатам.
		/// </summary>
		public const int gcSalesBasketPayModesInfoId = 1211;

		/// <summary>
		/// Информация по оплатам: Последнее принятое сообщение по оплатам.
		/// </summary>
		public const int gcSalesBasketPayModesInfoLastMessage = 1212;

		/// <summary>
		/// Информация по оплатам: Цены на топливо.
		/// </summary>
		public const int gcSalesBasketPayModesInfoFuelPrices = 1221;

		/// <summary>
		/// Событие: Изменение ограничений на администрирование и функции кассы.
		/// </summary>
		public const int gcSalesBasketRestrictions = 1301;



		/// <summary>
		/// Список информаций по покупкам.
		/// </summary>
		public const int gcSalesBasketPurchasesList = 1401;

		/// <summary>
		/// Удаление покупки.
		/// </summary>
		public const int gcSalesBasketPurchaseAllData = 1411;

		/// <summary>
		/// Информация по покупке: Доступные для работы операторы с покупкой действия.
		/// </summary>
		public const int gcSalesBasketPurchaseStatus = 1412;

		/// <summary>
		/// Информация по покупке: Прочие данные, небыло заказов.
		/// </summary>
		public const int gcSalesBasketPurchaseOtherMiscData = 1413;

		/// <summary>
		/// Информация по покупке: Данные, был заказ.
		/// </summary>
		public const int gcSalesBasketPurchaseOrderData = 1421;

		/// <summary>
		/// Информация по покупке: Данные о платежах по покупке с первоначального момента
		/// регистрации покупки до её завершения.
		/// </summary>
		public const int gcSalesBasketPurchasePaymentData = 1431;

		/// <summary>
		/// Информация по покупке: Данные из фискального прибора о проведённом топливном чеке.
		/// </summary>
		public const int gcSalesBasketPurchaseFuelTransData = 1441;

		/// <summary>
		/// Информация по покупке: Данные для неоплачиваемого чека.
		/// </summary>
		public const int gcSalesBasketPurchaseFreeChequeData = 1451;

		/// <summary>
		/// Информация по покупке: Данные для корректировочного чека.
		/// </summary>
		public const int gcSalesBasketPurchaseCorrectionChequeData = 1452;



		/// <summary>
		/// Список информаций по источникам оплат.
		/// </summary>
		public const int gcSalesBasketPaymentSourcesList = 1501;

		/// <summary>
		/// Удаление/обновление источника оплаты.
		/// </summary>
		public const int gcSalesBasketPaymentSourceAllData = 1511;

		/// <summary>
		/// Запрос информации по всем действующим платежам
		/// кассового места.
		/// </summary>
		public const int gcSalesBasketActivePaymentsList = 1601;

		/// <summary>
		/// Ответ о состоянии действующего платежа кассового места.
		/// </summary>
		public const int gcSalesBasketActivePaymentAllData = 1611;



		/// <summary>
		/// Запрос информации по фоновым платежам кассового места.
		/// </summary>
		public const int gcSalesBasketWorkingPaymentsList = 1701;



		/// <summary>
		/// Список информаций по чекам.
		/// </summary>
		public const int gcSalesBasketChequesList = 1801;

		/// <summary>
		/// Информация по чеку.
		/// </summary>
		public const int gcSalesBasketChequeAllData = 1811;



		/// <summary>
		/// Запрос информации по всем оповещениям кассового места.
		/// </summary>
		public const int gcSalesBasketNotifications = 1901;



		/// <summary>
		/// Операция возврата.
		/// </summary>
		public const int gcSalesBasketGoodsReturn = 2001;

		/// <summary>
		/// Операция возврата - Доступные товары для возврата.
		/// </summary>
		public const int gcSalesBasketGoodsReturnAvailGoods = 2002;

		/// <summary>
		/// Операция возврата - Список информаций по покупкам возвратов.
		/// </summary>
		public const int gcSalesBasketGoodsReturnPurchasesList = 2011;

		/// <summary>
		/// Операция возврата - Информация по покупке возврата.
		/// </summary>
		public const int gcSalesBasketGoodsReturnPurchaseAllData = 2012;

		/// <summary>
		/// Операция возврата - Список информаций по найденным чекам.
		/// </summary>
		public const int gcSalesBasketGoodsReturnFoundChequesList = 2021;

		/// <summary>
		/// Операция возврата - Информация по найденному чеку.
		/// </summary>
		public const int gcSalesBasketGoodsReturnFoundChequeAllData = 2022;

		/// <summary>
		/// Операция возврата - Список информаций по напечатанным чекам.
		/// </summary>
		public const int gcSalesBasketGoodsReturnPrintedChequesList = 2023;

		/// <summary>
		/// Операция возврата - Информация по напечатанному чеку.
		/// </summary>
		public const int gcSalesBasketGoodsReturnPrintedChequeAllData = 2024;



		/// <summary>
		/// Запрос состояния рабочего места.
		/// </summary>
		public const int gcSalesFuelStateUserAccess = 3001;



		/// <summary>
		/// Запрос сведений о видах топлива.
		/// </summary>
		public const int gcSalesFuelKindsList = 3101;

		/// <summary>
		/// Информация по топливной базе.
		/// </summary>
		public const int gcSalesFuelKindAllData = 3111;



		/// <summary>
		/// Запрос сведений о резервуарах.
		/// </summary>
		public const int gcSalesFuelTanksList = 3201;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataMetrics = 3211;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataFuelIncomeDecomeBlock = 3212;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataTechnicalInfo = 3221;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualFuelLevel = 3231;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualFuelVolume = 3232;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualFuelDensity = 3233;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualTemperature = 3234;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualFuelMassa = 3235;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualWaterLevel = 3236;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataActualWaterVolume = 3237;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataLevelPercent = 3238;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataFreeSpaceVolume = 3239;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataAvailableVolume = 3240;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankDataPrognosis = 3241;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftBeginData = 3250;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftIncomesDecomes = 3251;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftSales = 3252;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftVolumeCorrection = 3253;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftExpected = 3254;

		/// <summary>
		/// Актуальная информация о резервуаре.
		/// </summary>
		public const int gcSalesFuelTankShiftDifference = 3255;

		/// <summary>
		/// Запрос сведений о датчиках уровня резервуаров.
		/// </summary>
		public const int gcSalesFuelTankLevelMetersList = 3280;

		/// <summary>
		/// Информация о датчике уровня резервуара.
		/// </summary>
		public const int gcSalesFuelTankLevelMeterAllData = 3281;



		/// <summary>
		/// Запрос сведений о ТРК.
		/// </summary>
		public const int gcSalesFuelPumpsList = 3301;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataMetrics = 3311;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataStatus = 3321;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataTakenNozzle = 3322;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataOrder = 3323;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataTransData = 3324;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataBasketHold = 3325;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataTransHistory = 3331;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataDisplaySum = 3341;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataDisplayVolume = 3342;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataDisplayPrice = 3343;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataDisplayOrderMode = 3344;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataDisplayFillingPercent = 3345;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacySum = 3351;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyVolume = 3352;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyPrice = 3353;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyOrderMode = 3354;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacySelectedNozzle = 3355;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyOrderNozzle = 3356;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyFillingPercent = 3357;

		/// <summary>
		/// Актуальная информация ТРК.
		/// </summary>
		public const int gcSalesFuelPumpDataLegacyPressure = 3358;



		/// <summary>
		/// Запрос сведений о пистолетах ТРК.
		/// </summary>
		public const int gcSalesFuelPumpNozzlesList = 3371;

		public const int gcSalesFuelPumpNozzleLink = 3381;

		public const int gcSalesFuelPumpNozzleState = 3382;

		public const int gcSalesFuelPumpNozzleCounter = 3383;

		public const int gcSalesFuelPumpNozzleShiftBegin = 3384;

		public const int gcSalesFuelPumpNozzleShiftChange = 3385;

		public const int gcSalesFuelPumpNozzleShiftSales = 3386;

		public const int gcSalesFuelPumpNozzleShiftDifference = 3387;

		public const int gcSalesFuelPumpNozzleShiftCorrection = 3388;



		/// <summary>
		/// Запрос информации по документам Цена
		/// кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentsList = 4101;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentPayModes = 4111;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentOrderNumber = 4112;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentOrderDate = 4113;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentApplyTime = 4114;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentFuelKinds = 4121;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentValue = 4122;

		/// <summary>
		/// Данные документа Цена кассового места.
		/// </summary>
		public const int gcSalesFuelPriceDocumentComment = 4123;



		/// <summary>
		/// Запрос информации по документам Приход
		/// кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentsList = 4201;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentTankId = 4211;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentLockEnable = 4212;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentLockTank = 4213;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeDateTime = 4214;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeLevel = 4215;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeVolume = 4216;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeDensity = 4217;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeTemperature = 4218;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentBeforeMassa = 4219;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterDateTime = 4220;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterLevel = 4221;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterVolume = 4222;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterDensity = 4223;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterTemperature = 4224;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentAfterMassa = 4225;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentVolumeIncome = 4226;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentVolumeFilled = 4227;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentDensityIncome = 4228;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentTemperatureIncome = 4229;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentMassaIncome = 4230;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceNumber = 4231;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceDateTime = 4232;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceFuelKindId = 4233;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceMassa = 4234;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceVolume = 4235;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceDensity = 4236;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentInvoiceTemperature = 4237;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentTankerDriver = 4238;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentTankerNumber = 4239;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentPlanka = 4240;

		/// <summary>
		/// Данные документа Приход кассового места.
		/// </summary>
		public const int gcSalesFuelIncomeDocumentComment = 4241;



		/// <summary>
		/// Запрос информации по документам Данные
		/// кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentsList = 4301;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentTanks = 4311;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentFuelLevel = 4321;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentFuelVolume = 4322;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentFuelDensity = 4323;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentFuelTemp = 4324;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentFuelMassa = 4325;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentWaterLevel = 4326;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentWaterVolume = 4327;

		/// <summary>
		/// Данные документа Данные кассового места.
		/// </summary>
		public const int gcSalesFuelTankDataDocumentComment = 4328;



		/// <summary>
		/// Запрос информации по документам Показания счетчика
		/// кассового места.
		/// </summary>
		public const int gcSalesFuelCounterDocumentsList = 4401;

		/// <summary>
		/// Данные документа Показания счетчика кассового места.
		/// </summary>
		public const int gcSalesFuelCounterDocumentPumps = 4411;

		/// <summary>
		/// Данные документа Показания счетчика кассового места.
		/// </summary>
		public const int gcSalesFuelCounterDocumentNozzles = 4412;

		/// <summary>
		/// Данные документа Показания счетчика кассового места.
		/// </summary>
		public const int gcSalesFuelCounterDocumentValue = 4421;

		/// <summary>
		/// Данные документа Показания счетчика кассового места.
		/// </summary>
		public const int gcSalesFuelCounterDocumentComment = 4422;



		/// <summary>
		/// Запрос информации по документам Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentsList = 4501;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentTankId = 4511;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentLockEnable = 4512;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentLockTank = 4513;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeDateTime = 4514;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeLevel = 4515;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeVolume = 4516;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeDensity = 4517;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeTemperature = 4518;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentBeforeMassa = 4519;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterDateTime = 4520;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterLevel = 4521;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterVolume = 4522;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterDensity = 4523;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterTemperature = 4524;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentAfterMassa = 4525;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentVolumeDecome = 4526;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentVolumeFilled = 4527;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentDensityDecome = 4528;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentTemperatureDecome = 4529;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentMassaDecome = 4530;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceNumber = 4531;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceDateTime = 4532;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceFuelKindId = 4533;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceMassa = 4534;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceVolume = 4535;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceDensity = 4536;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentInvoiceTemperature = 4537;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentTankerDriver = 4538;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentTankerNumber = 4539;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentPlanka = 4540;

		/// <summary>
		/// Данные документа Расход кассового места.
		/// </summary>
		public const int gcSalesFuelDecomeDocumentComment = 4541;



		/// <summary>
		/// Запрос сведений о наборах док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupsList = 5101;

		/// <summary>
		/// Запрос полномочий пользователя в наборе док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupUserAccess = 5102;

		/// <summary>
		/// Получение информации по набору док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupMetrics = 5111;

		/// <summary>
		/// Получение информации по набору док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupFund = 5112;

		/// <summary>
		/// Запрос сведений о остатках ТМЦ в наборе док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupFuelsList = 5121;

		/// <summary>
		/// Получение информации по одному ТМЦ набора док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupFuelAllData = 5122;

		/// <summary>
		/// Запрос сведений о остатках Товаров в наборе док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupGoodsList = 5123;

		/// <summary>
		/// Получение информации по одному Товару набора док. ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardGroupGoodsAllData = 5124;



		/// <summary>
		/// Запрос сведений о ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardsList = 5201;

		/// <summary>
		/// Запрос полномочий пользователя в ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardUserAccess = 5202;

		/// <summary>
		/// Получение информации по ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardMetrics = 5211;

		/// <summary>
		/// Получение информации по ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardFund = 5212;

		/// <summary>
		/// Запрос сведений об остатках ТМЦ в ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardFuelsList = 5221;

		/// <summary>
		/// Получение информации по одному ТМЦ ДК ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardFuelAllData = 5222;



		/// <summary>
		/// Запрос сведений о ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingGroupDocumentsList = 5301;

		/// <summary>
		/// Запрос сведений о наборах док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupsList = 5311;

		/// <summary>
		/// Получение информации по набору док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupMetrics = 5321;

		/// <summary>
		/// Получение информации по набору док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupFund = 5322;

		/// <summary>
		/// Запрос сведений об остатках ТМЦ в наборе док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupFuelsList = 5331;

		/// <summary>
		/// Получение информации по одному ТМЦ набора док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupFuelAllData = 5332;

		/// <summary>
		/// Запрос сведений об остатках Товаров в наборе док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupGoodsList = 5333;

		/// <summary>
		/// Получение информации по одному Товару набора док. ГД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocGroupGoodsAllData = 5334;



		/// <summary>
		/// Запрос сведений о ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingCardDocumentsList = 5401;

		/// <summary>
		/// Запрос сведений о ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardsList = 5411;

		/// <summary>
		/// Получение информации по ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardMetrics = 5421;

		/// <summary>
		/// Получение информации по ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardFund = 5422;

		/// <summary>
		/// Получение информации по ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardLimitKind = 5423;

		/// <summary>
		/// Запрос сведений об остатках ТМЦ в ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardFuelsList = 5431;

		/// <summary>
		/// Получение информации по одному ТМЦ ДК ДД ЛВТО.
		/// </summary>
		public const int gcSalesLocalProcessingDocCardFuelAllData = 5432;



		/// <summary>
		/// Запрос сведений о проблемах кассы.
		/// </summary>
		public const int gcSalesProblemsList = 6101;

		/// <summary>
		/// Данные по проблемам кассы.
		/// </summary>
		public const int gcSalesProblemAllData = 6111;



		/// <summary>
		/// Запрос сведений о сменах.
		/// </summary>
		public const int gcSalesShiftsList = 6201;

		/// <summary>
		/// Данные по сменам.
		/// </summary>
		public const int gcSalesShiftAllData = 6211;



		/// <summary>
		/// Доступность, режим отправки данных в ГНФ.
		/// </summary>
		public const int gcSalesShiftBradetoAccessFlags = 6301;

		/// <summary>
		/// Список попыток отправки данных в ГНФ.
		/// </summary>
		public const int gcSalesShiftBradetoSendsList = 6302;

		/// <summary>
		/// Данные о последней попытке отправки данных в ГНФ.
		/// </summary>
		public const int gcSalesShiftLastBradetoSend = 6303;

		/// <summary>
		/// Запрос данных по попытке отправки данных в ГНФ.
		/// </summary>
		public const int gcSalesShiftBradetoSendQueryAllData = 6311;



		/// <summary>
		/// Информация о платежных терминалах.
		/// </summary>
		public const int gcSalesBankCardTerminalsList = 7001;

		/// <summary>
		/// Информация о платежном терминале.
		/// </summary>
		public const int gcSalesBankCardTerminalAllData = 7011;
		
	}


	/// <summary>
	/// Идентификаторы компонентов кассира.
	/// </summary>
	public struct UpdateSections
	{
		/// <summary>
		/// "Товары".
		/// </summary>
		public const int gcSalesSectionGoods = 1;

		/// <summary>
		/// "Отделы".
		/// </summary>
		public const int gcSalesSectionDepartments = 2;

		/// <summary>
		/// "Фискальный регистратор"
		/// </summary>
		public const int gcSalesSectionFiscalReg = 3;

		/// <summary>
		/// Режимы оплаты.
		/// </summary>
		public const int gcSalesSectionPayMode = 4;

		/// <summary>
		/// Купюроприемник.
		/// </summary>
		public const int gcSalesSectionBillAcceptor = 5;

		/// <summary>
		/// Сканер.
		/// </summary>
		public const int gcSalesSectionScanner = 6;

		/// <summary>
		/// Пин-пад.
		/// </summary>
		public const int gcSalesSectionPinPad = 7;

		/// <summary>
		/// Сборщик ШК.
		/// </summary>
		public const int gcSalesSectionBarcodeCollector = 8;
	}
}
