using VelveTo.AccessManager;
using VelveTo.ModulesAgent;
using ObraLix.Models.AccessManager;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.TheChief;
using ObraLix.Models.WorkPlaceManager;

namespace ObraLix.Models.Sys
{
    /// <summary>
    /// Фабрика для создания экземпляра <see cref="IGasKit"/>
    /// </summary>
    public interface IGasKitFactory
    {
        /// <summary>
        /// Метод создает экземпляр <see cref="IGasKit"/>
        /// </summary>
        /// <param name="GkAgentSalesManager">Библиотека основной модуль GasKit</param>
        /// <param name="GkAgentConfigurator">Библиотека конфигурирования</param>
        /// <param name="GkAgentSupport">Библиотека для отправки обращений</param>
        /// <param name="GkLogManager">Библиотека для управления расширенным логом</param>
        /// <param name="GkModulesAgent">Библиотека модулей</param>
        /// <param name="GkFiscalRegConfigManager">Библиотека для работы с конфигурацией фискальных регистраторов</param>
        /// <param name="GasKitUiSettings">Библиотека для работы с настройками UI</param>
        /// <param name="SystemInfo">Библиотека для работы с ситемной информацией о GasKit</param>
        /// <param name="GasKitInfo">Библиотека для работы с ситемной информацией о GasKit</param>
        /// <param name="WorkPlaceManager">Библиотека для работы с рабочими местами</param>
        /// <param name="AccessManager">Библиотека для работы с правами доступа</param>
        /// <param name="StartingScreenService">Сервис для будущей стартовой страницы</param>
        /// <param name="PhpReporterService">Сервис для отчетов Php</param>
        /// <param name="DispatcherService">Сервис диспетчера</param>
        /// <param name="ExecutorFactory">CoreCs исполнитель</param>
        /// <param name="Log">Реализация Лога.</param>
        /// <returns>Экземпляр <see cref="IGasKit"/></returns>
        IGasKit CreateGasKit(
            VelveTo.SalesManager.IGkAgentSalesManager GkAgentSalesManager, 
            VelveTo.Configurator.IGkAgentConfigurator GkAgentConfigurator, 
            VelveTo.DBaseGoods.IGkDBaseGoodsAgent GkDBaseGoodsAgent, 
            VelveTo.SupportManager.IGkAgentSupport GkAgentSupport, 
            VelveTo.LogProvider.IGkLogManager GkLogManager, 
            VelveTo.ModulesAgent.IGkModulesAgent GkModulesAgent,
            VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager GkFiscalRegConfigManager,
            ObraLix.Models.TheChief.IGasKitUiSettings GasKitUiSettings, 
            ObraLix.Models.TheChief.ISystemInfo SystemInfo,  
            ObraLix.Models.TheChief.IGasKitInfo GasKitInfo, 
            ObraLix.Models.WorkPlaceManager.IWorkPlaceManager WorkPlaceManager, 
            ObraLix.Models.AccessManager.IAccessManager AccessManager,
            ObraLix.Services.StartingScreen.IStartingScreenService StartingScreenService, 
            ObraLix.Services.PhpReporterService.IPhpReporterService PhpReporterService, 
            CoreCs.Services.IDispatcherService DispatcherService, 
            CoreCs.Tasks.Executor.IAsyncExecutorFactory ExecutorFactory, 
            CoreCli.Log.ILog Log);
    }
}
