/*
 * Forces the current screen to reload by passing through a fixed intermediate screen. A first
 * UpdateScreen call saves the current path and parameters and opens "Configuration/Scanners". A
 * second call made while that screen is shown reopens the saved screen with its saved parameters.
 * Service must be set before use, and all state is static and shared.
 */
namespace ObraLix.Screens.Helpers
{
    using System.Collections.Generic;

    using LibCsServices.ScreenNavigation;

    /// <summary>
    /// хелпер, который обеспечивает обновление экрана по требованию
    /// </summary>
    public class UpdateScreenHelper
    {
        /// <summary>
        /// Интерфейс сервиса навигаци
        /// </summary>
        public static IScreenNavigationService Service;

        private static string m_Path;

        private static IDictionary<string, object> m_Params;

        private static string m_HiddenPath = "Configuration/Scanners";

        /// <summary>
        /// Обновить экран
        /// </summary>
        public static void UpdateScreen()
        {
            if (Service.CurrentItem.Path.Path == m_HiddenPath)
            {
                NavigateToScreen();
                return;
            }

            NavigateToHiddenScreen();
        }

        private static void NavigateToHiddenScreen()
        {
            // Saved before leaving, because after OpenNormal the current item is the intermediate
            // screen.
            m_Path = Service.CurrentItem.Path.Path;
            m_Params = Service.CurrentItemParams;
            Service.OpenNormal(m_HiddenPath, null);
        }

        private static void NavigateToScreen()
        {
            Service.OpenNormal(m_Path, m_Params);
        }
    }
}
