using System;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.GoodsManager;

namespace VelveTo.SalesManager
{
    /// <summary>
    /// Целевой агент SalesManager представляет собой объединенный API из агентов:
    /// - алентов API общего назначения:
    ///    + IGkAgentSalesManagerHolder
    /// - агентов API внутренней функциональности:
    ///    + IGkAgentSalesInternalProcess
    ///    
    /// 
    /// На Light агент содержит объединенные экземпляры этих API
    /// На Sales - это класс-обертка, который объединяет их по средствам рефлексии в один API
    /// </summary>
    public interface IGkAgentSalesManager : IGkAgent<SalesManagerUpdateArg>
    {
        /// <summary>
        /// Информирует подписчиков об изменении статуса любой подсистемы продаж
        /// </summary>
        event EventHandler<EventArgs> SalesStatusChanged;

        /// <summary>
        /// информирует подписчиков об считанном кассой штрих-кодом товара
        /// </summary>
        event EventHandler<BarcodeReadEventArgs> BarcodeRead;

        #region ----------------------------------- setters -----------------------------------
        void SetUserInfo(Id<CUser> UserId,
                         Id<CUserToken> UserToken,
                         Id<CWorkPlace> WorkPlaceId);

        void ResetUserInfo();
        #endregion

        #region ----------------------------------- managers -----------------------------------
        /// <summary>
        /// Менеджер смены для подсистемы продаж
        /// </summary>
        /// <returns>менеджер смены подсистемы</returns>
        ShiftManager.IGkSalesShiftManager GetSalesShiftManager();

        /// <summary>
        /// Менеджер корзины покупок подсистемы
        /// </summary>
        /// <returns>менеджер корзины покупок подсистемы</returns>
        IGkSalesBasketManager GetSalesBasketManager();

        /// <summary>
        /// Менеджер топлива подсистемы
        /// </summary>
        /// <returns>менеджер топлива подсистемы</returns>
        FuelManager.IGkSalesFuelManager GetSalesFuelManager();

        /// <summary>
        /// Менеджер товаров для подсистемы продаж
        /// </summary>
        /// <returns>менеджер товаров подсистемы</returns>
        GoodsManager.IGkSalesGoodsManager GetSalesGoodsManager();

        /// <summary>
        /// Менеджер департаментов товаров для подсистемы продаж
        /// </summary>
        /// <returns>менеджер департаментов товаров подсистемы</returns>
        GoodsManager.IGkSalesDepartmentsManager GetSalesDepartmentsManager();

        /// <summary>
        /// Менеджер кассовых аппаратов для подсистемы продаж
        /// </summary>
        /// <returns>менеджер кассовых аппаратов подсистемы</returns>
        FiscalRegManager.IGkSalesFiscalRegsManager GetSalesFiscalRegsManager();

        /// <summary>
        /// Менеджер типов оплат для подсистемы продаж
        /// </summary>
        /// <returns>менеджер типов оплат подсистемы</returns>
        PayModeManager.IGkSalesPayModeManager GetSalesPayModeManager();

        /// <summary>
        /// Менеджер цен для подсистемы продаж
        /// </summary>
        /// <returns>менеджер цен подсистемы</returns>
        FuelPriceManager.IGkSalesFuelPriceManager GetSalesFuelPriceManager();

        /// <summary>
        /// Поступлений топлива
        /// </summary>
        /// <returns></returns>
        FuelIncomeManager.IGkSalesFuelIncomeManager GetSalesFuelIncomeManager();

        /// <summary>
        /// Списаний топлива
        /// </summary>
        /// <returns></returns>
        FuelDecomeManager.IGkSalesFuelDecomeManager GetSalesFuelDecomeManager();

        /// <summary>
        /// Работа с состоянием(статусом) модуля продаж по средствам инт-са IGkSalesStatus
        /// </summary>
        /// <returns>Интерфейс для работы с состоянием(статусом) модуля продаж</returns>
        SalesStatusCli GetSalesStatusCli();        

        /// <summary>
        /// Работа со счетчиками топлива
        /// </summary>
        /// <returns></returns>
        FuelCounterManager.IGkSalesFuelCounterManager GetSalesFuelCounterManager();

        /// <summary>
        /// Работа с остатками в резервуарах
        /// </summary>
        /// <returns></returns>
        RemainingFuelManager.IGkSalesRemainingFuelManager GetSalesRemainingFuelManager();

        /// <summary>
        /// Получить менеджер для работы с отчетами по продажам
        /// </summary>
        /// <returns></returns>
        ReportManager.IGkSalesReportManager GetSalesReportManager();

        /// <summary>
        /// Получить менеджер для работы с проблемами при розничных продажах (по аналогии дневными сообщениями ProblemStatus)
        /// </summary>
        /// <returns></returns>
        ProblemStatusManager.IGkSalesProblemManager GetSalesProblemManager();
#region -подсистема локального процессинга-

        /// <summary>
        /// Менеджер для работы с карточными документами
        /// </summary>
        /// <returns></returns>
        LocalProcessing.CardsDocManager.IGkSalesCardsDocManager GetSalesCardsDocManager();

        /// <summary>
        /// Менеджер для работы с карточным процессингом
        /// </summary>
        /// <returns></returns>
        LocalProcessing.CardsManager.IGkSalesCardsManager GetSalesCardsManager();

        /// <summary>
        /// Менеджер для работы с документами карточных групп скидок/бонусов
        /// </summary>
        /// <returns></returns>
        LocalProcessing.CardsGroupDocManager.IGkSalesCardsGroupDocManager GetSalesCardsGroupDocManager();

        /// <summary>
        /// Менеджер для работы с карточными группами скидок/бонусов
        /// </summary>
        /// <returns></returns>
        LocalProcessing.CardsGroupManager.IGkSalesCardsGroupManager GetSalesCardsGroupManager();

        #endregion
        
        /// <summary>
        /// Менеджер разрешений
        /// </summary>
        UserPermissionsManager.IGkUserPermissionsManager GetUserPermissionsManager();

        /// <summary>
        /// Менеджер банковских терминалов
        /// </summary>
        /// <returns></returns>
        BankCardTerminalManager.IGkSalesBankCardTerminalManager GetSalesBankCardTerminalManager();

        /// <summary>
        /// Менеджер для работы со сканером штрихкодов (из кассы - в агент)
        /// </summary>
        BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GetSalesBarcodeCollectorManager();

        #endregion
    }

    /// <summary>
    /// Фабрика создания агентов SalesManager для конкретной реализации интерфейса IGkAgent
    /// Регистрируется контейнером для дальнейшего использования в инф-ре
    /// </summary>
    public interface IGkAgentSalesManagerFactory            
    {
        /// <summary>
        /// Создать реализацию агента, исходя из возможности её иницациализации
        /// </summary>
        /// <param name="ModuleConfiguration">Конфигурация работы модуля</param>
        /// <param name="Log"></param>
        /// <returns>реализация агента</returns>
        IGkAgentSalesManager CreateGkAgentSalesManager(Authorization.IGkModuleConfiguration ModuleConfiguration, 
                                                       CoreCli.Log.IGkLog Log);
    }
}
