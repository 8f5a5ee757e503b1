using System;
using System.Xml.Serialization;
using CoreCli;
using CoreCs.Sys;
using LibCommonCs.Observable;
using Catel.Data;
using VelveTo.SalesManager;
using VelveTo.UiChief;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.LegacySales;
using VelveTo.UiChief;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Report;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.BarcodeCollector;
using CoreCli.Log;

namespace ObraLix.Models.Pos.Manager
{
    /// <summary>
    /// Верхнеуровневый менеджер АПК (ресива).
    /// </summary>
	public interface IPosManager:
        IModel,
        IPosManagerInfo,
        IAsyncDisposable
    {
		#region События
		/// <summary>
		/// Событие, вызываемое каждый раз, когда Готовность агента может измениться (добавление или
		/// удаление устройств в связи с перенастройками).
		/// Готовности агента может и не быть изменено (пересчитано) на момент вызова события.
		/// </summary>
		event EventHandler IsAgentReadyChanged;

		/// <summary>
		/// Событие, вызываемое каждый раз, когда Готовность всех подчинённых менеджеров может измениться.
		/// Готовности и артибуты готовности всех подчинённых менеджеров могут и не быть изменены (пересчитаны) на момент вызова события.
		/// </summary>
		event EventHandler ManagersReadyChanged;

        /// <summary>
		/// Событие, вызываемое каждый раз, когда Состояния ошибок агента могут измениться (добавление или
		/// удаление устройств в связи с перенастройками).
		/// Состояния ошибок агента могут быть не обновлены (не перечитаны) на момент вызова события.
		/// </summary>
		event EventHandler AgentErrorsStatusChanged;
        #endregion События
        #region Менеджер смен
        /// <summary>
        /// Менеджер смен.
        /// </summary>
        IShiftManager ShiftManager
            {get;}
		#endregion Менеджер смен
		#region Корзины
		/// <summary>
		/// Менеджер корзин продаж.
		/// </summary>
		ISalesBasketManager SalesBasketManager
			{get;}
		/// <summary>
		/// Менеджер колонок устаревшего режима продаж.
		/// </summary>
		ILegacyPumpManager LegacyPumpManager
			{get;}
		#endregion Корзины
		#region Топливо
		/// <summary>
		/// Менеджер видов топлива.
		/// </summary>
		IFuelKindsManager FuelKindManager
			{get;}

		/// <summary>
		/// Менеджер раздаточных колонок.
		/// </summary>
		IFuelPumpsManager FuelPumpsManager
			{get;}

        /// <summary>
        /// Менеджер резервуаров НП.
        /// </summary>
        IFuelTanksManager FuelTanksManager
            {get;}
		#endregion Топливо
		#region Товары
		/// <summary>
		/// Менеджер продажи товаров.
		/// </summary>
		ISalesGoodsManager SalesGoodsManager
			{get;}

		/// <summary>
		/// Менеджер отделов.
		/// </summary>
		ISalesDepartmentsManager SalesDepartmentsManager
			{get;}
		#endregion Товары
		#region Фискальные регистраторы
		/// <summary>
		/// Менеджер фискальных регистраторов.
		/// </summary>
		IFiscalRegManager FiscalRegsManager
			{get;}
		#endregion Фискальные регистраторы
		#region Способы оплаты
		/// <summary>
		/// Менеджер способов оплаты.
		/// </summary>
		IPayModeManager PayModeManager
			{get;}
		#endregion Способы оплаты
		#region Цены
		/// <summary>
		/// Менеджер цен на топливо.
		/// </summary>
		IFuelPriceManager FuelPriceManager
			{get;}
		#endregion Цены
		#region Приходы топлива
		/// <summary>
		/// Менеджер документов прихода топлива
		/// </summary>
		IFuelIncomeDocumentManager FuelIncomeDocumentManager
			{get;}
        #endregion Приходы топлива
        #region Расходы топлива
        /// <summary>
        /// Менеджер документов расхода топлива
        /// </summary>
        IFuelDecomeDocumentManager FuelDecomeDocumentManager
            {get;}
		#endregion Расходы топлива
		#region Счётчики топлива
		/// <summary>
		/// Менеджер счётчиков топлива
		/// </summary>
		IFuelCounterManager FuelCounterManager
			{get;}
		#endregion Счётчики топлива
		#region Остатки топлива
		/// <summary>
		/// Менеджер корректировок остатков топлива
		/// </summary>
		IRemainingFuelManager RemainingFuelManager
			{get;}
		#endregion Остатки топлива
		#region Менеджер сведений о конфигурации
		/// <summary>
		/// Менеджер сведений о конфигурации.
		/// </summary>
		IConfigurationInfoManager ConfigurationInfoManager
            {get;}
		#endregion Менеджер сведений о конфигурации
		#region Менеджер отчётов
		/// <summary>
		/// Менеджер отчётов.
		/// </summary>
		IReportManager ReportManager
			{get;}
		#endregion Менеджер отчётов
		#region Менеджер сообщений
		/// <summary>
		/// Менеджер сообщений.
		/// </summary>
		IProblemManager ProblemManager
			{get;}
		#endregion Менеджер сообщений
		#region Локальные карты
		/// <summary>
		/// Менеджер документов локальных карт.
		/// </summary>
		ICardsDocManager CardsDocManager
			{get;}

		/// <summary>
		/// Менеджер локальных карт.
		/// </summary>
		ICardsManager CardsManager
			{get;}
		#endregion Локальные карты
		#region Группы карт
		/// <summary>
		/// Менеджер документов групп карт
		/// </summary>
		ICardsGroupDocManager CardsGroupDocManager
			{get;}

		/// <summary>
		/// Менеджер групп локальных карт.
		/// </summary>
		ICardsGroupManager CardsGroupManager
			{get;}
		#endregion Группы карт
        #region Учетные записи пользователей
        /// <summary>
        /// Менеджер учетных записей пользователей.
        /// </summary>
        IUserPermissionsManager UserPermissionsManager
            {get;}
		#endregion Учетные записи пользователей
		#region Менеджер банковских карт
		/// <summary>
		/// Менеджер банковских карт.
		/// </summary>
		IBankCardTerminalManager BankCardTerminalManager
			{get;}
		#endregion Менеджер банковских карт
        #region Менеджер штрихкодов
        /// <summary>
        /// Менеджер штрихкодов.
        /// </summary>
        IBarcodeCollectorManager BarcodeCollectorManager
            {get;}
		#endregion Менеджер штрихкодов
		#region Заказы
		/// <summary>
		/// Менеджер заказов ТРК.
		/// </summary>
		IPumpOrderManager PumpOrderManager
			{get;}

		/// <summary>
		/// Менеджер проливок.
		/// </summary>
		ITestFillingManager TestFillingManager
			{get;}

		/// <summary>
		/// Менеджер корзин возврата товара.
		/// </summary>
		IGoodsReturnBasketManager GoodsReturnBasketManager
			{get;}
		#endregion Заказы
		#region Состояние
		/// <summary>
		/// Список неготовых менеджеров.
		/// </summary>
		PosManagersCheckList NotReadyManagersState
			{get;}

		/// <summary>
		/// Состояние ошибок агента.
		/// </summary>
		SalesStatusCli AgentErrorsStatus
			{get;}
		#endregion Состояние
	}//IPosManager
}//ObraLix.Models.Pos.Manager
