/*
 * Configuration screen for fiscal register items: it passes the fiscal register configurator, the
 * FISCALREG configurator screen identifier and the log to the checkable, findable item screen
 * base.
 */
using System;
using System.ComponentModel.Composition;
using Catel;
using CoreCli.Log;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.FiscalReg;

namespace ObraLix.Screens.Configuration.impl
{
    [Serializable]
    public class FiscalRegScreen : CheckableFindableItemScreen<IFiscalReg, CoreCs.BaseTypes.CFiscalReg>, IFiscalRegScreen
    {
        public FiscalRegScreen(IFiscalRegConfigurator FiscalRegConfigurator, ILog Log)
            : base(FiscalRegConfigurator, VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_FISCALREG, Log)
        {
        }
    }
}
