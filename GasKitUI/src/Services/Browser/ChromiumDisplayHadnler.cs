using System;
using ObraLix.Services.Message;
using System.Windows.Forms;
using Catel;
using CefSharp;
using CefSharp.WinForms;
using CoreCli.Log;

namespace GasKitUI.Services.Browser
{
    /// <summary>
    /// Обработчик событий отображения
    /// </summary>
    internal class ChromiumDisplayHadnler : CefSharp.IDisplayHandler, IDisposable
    {
        private bool m_Disposed;
        private readonly ChromiumWebBrowser m_Browser;
        private readonly WrapperContext m_WrapperContext;
        private readonly ILog m_Log;
        private readonly IShowMessageBox m_ShowMessageBox;

        /// <summary>
        /// Создание экземпляр <see cref="ChromiumDisplayHadnler"/>
        /// </summary>
        /// <param name="WrapperContext">Контекст обертки</param>
        /// <param name="Browser">Браузер</param>
        /// <param name="ShowMessageBox">Сервис окон сообщений</param>
        /// <param name="Log">Лог</param>
        public ChromiumDisplayHadnler(
            WrapperContext WrapperContext,
            ChromiumWebBrowser Browser,
            IShowMessageBox ShowMessageBox,
            ILog Log)
        {
            Argument.IsNotNull(nameof(Browser), Browser);
            Argument.IsNotNull(nameof(ShowMessageBox), ShowMessageBox);
            Argument.IsNotNull(nameof(Log), Log);
            m_WrapperContext = WrapperContext;
            m_Browser = Browser;
            m_Log = Log.DuplicateAdd(nameof(ChromiumDisplayHadnler));
            m_ShowMessageBox = ShowMessageBox;
        }

        /// <summary>
        /// Событие обработки изменения подсказки
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="Text">Текст подсказки</param>
        /// <returns></returns>
        public bool OnTooltipChanged(IWebBrowser BrowserControl, string Text)
        {
            if (m_Disposed)
                return true;
            bool result;
            using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Обработка сообщения
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="ConsoleMessageArgs">Аргументы события</param>
        public bool OnConsoleMessage(IWebBrowser BrowserControl, ConsoleMessageEventArgs ConsoleMessageArgs)
        {
            if (m_Disposed)
                return true;
            bool isHandled;
            using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
            {
                m_Log.InfoWithTid("[{0}:{1}] : {2}", ConsoleMessageArgs.Source, ConsoleMessageArgs.Line, ConsoleMessageArgs.Message);
                isHandled = true;
            }
            return isHandled;
        }

        /// <summary>
        /// Обработка изменения адреса загруженного ресурса
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="AddressChangedArgs">Аргументы события</param>
        public void OnAddressChanged(IWebBrowser BrowserControl, AddressChangedEventArgs AddressChangedArgs)
        {
        }

        /// <summary>
        /// Обработка изменения заголовка страницы
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="TitleChangedArgs">Аргументы события</param>
        public void OnTitleChanged(IWebBrowser BrowserControl, TitleChangedEventArgs TitleChangedArgs)
        {
        }

        /// <summary>
        /// Обработка изменения иконки приложения
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="Browser">Браузер</param>
        /// <param name="Urls">Адреса иконки</param>
        public void OnFaviconUrlChange(IWebBrowser BrowserControl, IBrowser Browser, System.Collections.Generic.IList<string> Urls)
        {
        }

        /// <summary>
        /// Обработка изменения состояния полноэкранного вывода
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="Browser">Браузер</param>
        /// <param name="Fullscreen">В состоянии полноэкранного вывода : true - да, иначе false</param>
        public void OnFullscreenModeChange(IWebBrowser BrowserControl, IBrowser Browser, bool Fullscreen)
        {
        }

        /// <summary>
        /// Обработка сообщения статуса
        /// </summary>
        /// <param name="BrowserControl">Браузер</param>
        /// <param name="StatusMessageArgs">Аргументы события</param>
        public void OnStatusMessage(IWebBrowser BrowserControl, StatusMessageEventArgs StatusMessageArgs)
        {
        }

        /// <summary>
        /// Освобождение ресурса
        /// </summary>
        public void Dispose()
        {
        m_Disposed = true;
        }
    }
}
