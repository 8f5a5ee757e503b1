using System;
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens;
using ObraLix.Screens.Common;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using VelveTo.Authorization;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FiscalReg
{
    public interface IFiscalRegConfiguratorScreen : IConfiguratorScreen<IFiscalReg, CFiscalReg>
    {
    }
}
