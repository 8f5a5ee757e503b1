using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Screens.Configuration.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.Scanner
{
    public interface IScannerCheckStateScreen : IDeviceCheckStateScreen
    {
        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        IScannable Scannable { get; }
    }
}
