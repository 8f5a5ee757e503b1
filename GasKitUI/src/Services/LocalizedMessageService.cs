using CoreCli;
using Catel;
using ObraLix.Localization;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Services
{
    /// <summary>
    /// Сервис показа сообщений
    /// </summary>
    public class LocalizedMessageService: ILocalizedMessageService
    {
        public LocalizedMessageService(IMessageService    MessageService,
                                       IUIEnumLocalizator MessageLocalizator)
        {
            Argument.IsNotNull("MessageLocalizator", MessageLocalizator);
            Argument.IsNotNull("MessageService", MessageService);
            m_MessageService = MessageService;
            m_MessageLocalizator = MessageLocalizator;
        }

        /// <summary>
        /// Отобразить сообщение с заданным результатом
        /// Панель сообщения автоматически закроется, если
        /// результат выполнение Ok
        /// </summary>
        /// <param name="Res">Результат</param>
        public void ShowResult(Result Res)
        {
            m_MessageService.ShowResult(Res);
        }

        /// <summary>
        /// Показать локализованное сообщение
        ///     Локализованое сообщение форматируется при помощи типа перечисления
        ///     типа UIMessages и программно реализованной локализации
        /// </summary>
        /// <param name="Message">
        /// Параметр локализации сообщения из перечислимых
        /// типов.
        /// </param>
        public void ShowResult(UIMessages Message)
        {
            m_MessageService.ShowResult(m_MessageLocalizator.Localize(Message), MessageBoxType.Info);
        }

        /// <summary>
        /// Показать локализованное сообщение
        /// </summary>
        /// <param name="Message">
        /// Параметр локализации сообщения из перечислимых
        /// типов.
        /// </param>
        /// <param name="Exception">
        /// Параметр подробностей исключения
        /// </param>
        public void ShowResult(UIMessages Message, System.Exception Exception)
        {
            string resultMessage = System.String.Format(m_MessageLocalizator.Localize(Message), Exception.Message);
            m_MessageService.ShowResult(resultMessage, MessageBoxType.Info);
        }
        
        /// <summary>
        /// Показать локализованный диалог
        /// </summary>
        /// <param name="Message">Параметр локализации сообщения из перечислимых типов</param>
        /// <param name="Focus">Фокус при показе сообщения</param>
        /// <returns>true - Сообщение закрыто кнопкой "ok"</returns>
        public bool ShowDialog(UIMessages Message, FocusElement Focus = FocusElement.No)
        {
            return m_MessageService.ShowDialog(m_MessageLocalizator.Localize(Message), Focus);
        }

        private readonly IMessageService m_MessageService;
        private readonly IUIEnumLocalizator m_MessageLocalizator;
    }
}
