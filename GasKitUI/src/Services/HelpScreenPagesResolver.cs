using System.Collections.Generic;
using Catel;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Report;
using ObraLix.Services;
using ObraLix.Services.Help;

namespace GasKitUI.Services
{
    /// <summary>
    /// Определяет путь к странице справки и ее название для текущего экрана
    /// </summary>
    public class HelpScreenPagesResolver : IHelpScreenPagesResolver
    {
        #region Constructors
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="ReportManager">Менеджер отчетов</param>
        /// <param name="PagePathsDataService">Сервис предоставления данных о привязках экранов к страницам справки</param>
        public HelpScreenPagesResolver(IReportManager ReportManager, IPagePathsDataService PagePathsDataService)
        {
            Argument.IsNotNull("PagePathsDataService", PagePathsDataService);

            m_PagePathsDataService = PagePathsDataService;
            m_Processors = new List<IHelpPathKeyFindingProcessor>
            {
                new CommonHelpPathKeyFindingProcessor(),        //Стандартные для системы экраны
                new GasKitReportHelpPathKeyFindingProcessor(ReportManager) //Представление отчета
            };
        }
        #endregion

        #region Interface IHelpScreenPagesResolver
        
        /// <summary>
        /// Получение пути к странице и ее имени из строки с его адресом
        /// </summary>
        /// <param name="ScreenType">Тип экрана</param>
        /// <returns>Страница справки для данного типа экрана</returns>
        public HelpPagePathItem GetPagePath(UiScreens ScreenType)
        {
            var PagePathType = GetPagePathType(ScreenType);
            var Key = string.Empty;
            foreach (var Processor in m_Processors)
            {
                if (Processor.PagePathTypeValue != PagePathType)
                    continue;

                Key = Processor.GetContextHelpPathKey(ScreenType);
                break;
            }
            if (!m_PagePathsDataService.ContainsPagePath(Key))
                return m_PagePathsDataService.UndefinedPagePath;

            var Result = m_PagePathsDataService.GetPagePath(Key);
            if (string.IsNullOrEmpty(Result.PageName))
                return m_PagePathsDataService.UndefinedPagePath;

            return Result;
        }
        #endregion

        /// <summary>
        /// Получение типа данных проверяемого типа экрана
        /// </summary>
        /// <param name="ScreenType">Тип экрана</param>
        /// <returns>Экран - тип данных</returns>
        private PagePathType GetPagePathType(UiScreens ScreenType)
        {
            switch(ScreenType)
            {
                case UiScreens.screen_OPERATOR_GASKIT_REPORTS:
                    return PagePathType.GasKitReport;

                default:
                    return PagePathType.Common;
            }
        }
        /// <summary>
        /// Список обработчиков
        /// </summary>
        private readonly List<IHelpPathKeyFindingProcessor> m_Processors;
        /// <summary>
        /// Сервис предоставления данных о привязках экранов к страницам справки
        /// </summary>
        private readonly IPagePathsDataService m_PagePathsDataService;
    }

    /// <summary>
    /// Стандартный обработчик для типов страниц <see cref="PagePathType.Common" />
    /// </summary>
    internal class CommonHelpPathKeyFindingProcessor : IHelpPathKeyFindingProcessor
    {
        #region Property IHelpPathKeyFindingProcessor

        public PagePathType PagePathTypeValue { get { return PagePathType.Common; } }
        #endregion

        #region Methods


        #region Interface IHelpPathKeyFindingProcessor

        public string GetContextHelpPathKey(UiScreens ScreenType)
        {
            var result = ScreenType.ToString();
            return result;
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Обработчик для типов страниц <see cref="PagePathType.GasKitReport" />
    /// </summary>
    internal class GasKitReportHelpPathKeyFindingProcessor : IHelpPathKeyFindingProcessor
    {
        #region Constructors
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="ReportManager">Менеджер отчетов</param>
        public GasKitReportHelpPathKeyFindingProcessor(IReportManager ReportManager)
        {
            m_ReportManager = ReportManager;
        }
        #endregion

        #region Property IHelpPathKeyFindingProcessor

        public PagePathType PagePathTypeValue { get { return PagePathType.GasKitReport; } }
        #endregion

        #region Methods


        #region Interface IHelpPathKeyFindingProcessor

        public string GetContextHelpPathKey(UiScreens ScreenType)
        {
            if (m_ReportManager == null||m_ReportManager.ActiveReportTemplate==null)
                return ScreenType.ToString();

            var result = ScreenType + "_" + m_ReportManager.ActiveReportTemplate.Name;
            return result;
        }
        #endregion

        #endregion

        /// <summary>
        /// Менеджер отчетов
        /// </summary>
        private readonly IReportManager m_ReportManager;
    }
}
