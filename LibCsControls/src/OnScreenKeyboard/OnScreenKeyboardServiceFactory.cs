/*
 * Holds the input simulator and system keyboard layout service, both checked for null at
 * construction, and passes them with a per-call log to each new OnScreenKeyboardService.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using LibCsServices.InputSim;
using LibCsServices.SystemLayout;

namespace LibCsControls.OnScreenKeyboard
{
    [ExcludeFromCodeCoverage]
    public class OnScreenKeyboardServiceFactory : IOnScreenKeyboardServiceFactory
    {
        private readonly IInputSim m_InputSim;
        private readonly ISystemKeyboardLayoutService m_SystemKeyboardLayoutService;

        public OnScreenKeyboardServiceFactory(IInputSim InputSim, ISystemKeyboardLayoutService SystemKeyboardLayoutService)
        {
            Argument.IsNotNull("InputSim", InputSim);
            Argument.IsNotNull("SystemKeyboardLayoutService", SystemKeyboardLayoutService);
            m_InputSim = InputSim;
            m_SystemKeyboardLayoutService = SystemKeyboardLayoutService;
        }

        /// <summary>
        /// Each call builds a separate service with its own keyboards and layout-change
        /// subscription, which the caller should dispose.
        /// </summary>
        public IOnScreenKeyboardServiceConfigurator Create(ILog Log)
        {
            return new impl.OnScreenKeyboardService(m_InputSim, m_SystemKeyboardLayoutService, Log);
        }
    }
}
