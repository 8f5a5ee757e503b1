using CoreCs.BaseTypes;
using CoreCli.Log;
using Catel.IoC;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Manager;
using VelveTo.UiChief;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Services.PhpReporterService;
using ObraLix.Models.TheChief;

namespace ObraLix.Models.Pos.Manager.factories
{
    /// <summary>
    /// Фабрика менеджеров АПК (ресива).
    /// </summary>
    public interface IPosManagerFactory
    {
        /// <summary>
        /// Инициализировать новый экземпляр.
        /// </summary>
        /// <param name="UserId">Код пользователя.</param>
        /// <param name="UserToken">Токен пользователя.</param>
        /// <param name="WorkPlace">Рабочее место, на котором происходит работа пользователя.</param>
		/// <param name="GkAgentSalesManager">Агент менеджера продаж.</param>
		/// <param name="GkFiscalRegConfigManager">Агент конфигуратора фискальных регистраторов.</param>
		/// <param name="ConfigurationInfoManager">Менеджер сведений о конфигурации.</param>
		/// <param name="SystemInfo">Данные системы.</param>
        /// <param name="PhpReporterService">Сервис отчётов.</param>
        /// <param name="GasKitUiSettings">Настройки.</param>
		/// <param name="Log">Журнал.</param>
        IPosManager CreateSalesManager(Id<CUser> UserId,
            Id<CUserToken> UserToken,
            Id<CWorkPlace> WorkPlace,
            IGkAgentSalesManager GkAgentSalesManager,
            IGkFiscalRegConfigManager GkFiscalRegConfigManager,
            IConfigurationInfoManager ConfigurationInfoManager,
            ISystemInfo SystemInfo,
            IPhpReporterService PhpReporterService,
            IGasKitUiSettings GasKitUiSettings,
            ILog Log);
    }//IPosManagerFactory
}//ObraLix.Models.Pos.Manager.factories
