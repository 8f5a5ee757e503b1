using System;
using System.Windows.Threading;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Screens.Common;
using LibCsBaseControls.Common;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService
{
    public interface IFocusStateService
    {
    }
}
