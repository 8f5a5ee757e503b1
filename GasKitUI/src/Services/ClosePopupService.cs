/*
 * Closes open popups when a message box is shown or a screen control is registered. The
 * constructor subscribes to both events, and Dispose detaches both handlers, so the service keeps
 * reacting until it is disposed. The message-box handler closes every popup, while the
 * registration handler spares the popup that is the active screen.
 */
using System;
using System.Linq;
using Catel;
using CoreCli.Log;
using GasKitUI.MethodExt;
using ObraLix.Services.Message;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;

namespace GasKitUI.Services
{

    /// <summary>
    /// Сервис, слушающий сообщения, при которых все открытые попапы должны с себя сбросится
    /// </summary>
    public class ClosePopupService : IDisposable, IClosePopupService
    {
        /// <summary>
        /// Регистр контролов.
        /// </summary>
        private readonly IGkControlsRegistry m_ControlsRegistry;

        /// <summary>
        /// Сервис работы с активным экраном.
        /// </summary>
        private readonly IActiveScreenService m_ActiveScreenService;

        /// <summary>
        /// Отображение <see cref="MessageBox" />.
        /// </summary>
        private readonly IShowMessageBox m_ShowMessageBox;

        /// <summary>
        /// Лог.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="ControlsRegistry">Регистр контролов.</param>
        /// <param name="ActiveScreenService">Сервис работы с активным экраном.</param>
        /// <param name="ShowMessageBox">Отображение MessageBox.</param>
        /// <param name="Log">Лог.</param>
        public ClosePopupService(IGkControlsRegistry ControlsRegistry,
            IActiveScreenService ActiveScreenService,
            IShowMessageBox ShowMessageBox,
            ILog Log)
        {
            Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Argument.IsNotNull("ControlsRegistry", ControlsRegistry);
            Argument.IsNotNull("Log", Log);

            m_ControlsRegistry = ControlsRegistry;
            m_ActiveScreenService = ActiveScreenService;
            m_ShowMessageBox = ShowMessageBox;
            m_Log = Log;

            // These subscriptions keep this instance referenced by both services until Dispose
            // removes them.
            m_ShowMessageBox.OnMessageBoxShown += ShowMessageBoxOnOnMessageBoxShown;
            m_ControlsRegistry.ControlRegistered += ControlsRegistryOnControlRegistered;
        }

        private void ControlsRegistryOnControlRegistered(object Sender, ControlRegistrationEventArgs Args)
        {
            // Only IGkScreenControl registrations trigger closing; every other registration is
            // ignored.
            if (Args.Control is IGkScreenControl)
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "IGkScreenControl registered: Closing all opened popups");
                for (int Index = 0, Count = m_ControlsRegistry.Popups.Count(); Index < Count; Index++)
                {
                    var Popup = m_ControlsRegistry.Popups.ElementAt(Index);
                    // Compared by reference, the popup that is itself the active screen stays
                    // open.
                    if (!ReferenceEquals(m_ActiveScreenService.ActiveScreen.Value, Popup))
                    {
                        Popup.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Когда показывается <see cref="MessageBox" />.
        /// </summary>
        private void ShowMessageBoxOnOnMessageBoxShown(object Sender, EventArgs Args)
        {
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "MessageBoxShown: Closing all opened popups");
            // ToList copies the popups first, so Close runs on each one while Popups is not being
            // enumerated.
            m_ControlsRegistry.Popups.ToList().ForEach(Control =>
            {
                Control.Close();
            });
        }


        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        public void Dispose()
        {
            m_ShowMessageBox.OnMessageBoxShown -= ShowMessageBoxOnOnMessageBoxShown;
            m_ControlsRegistry.ControlRegistered -= ControlsRegistryOnControlRegistered;
        }
    }
}
