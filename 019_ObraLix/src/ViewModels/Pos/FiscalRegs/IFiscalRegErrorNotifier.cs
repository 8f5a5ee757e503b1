using System;
using CoreCli;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.Models.TheChief;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using Catel;
using CoreCs.Collections.impl;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    public interface IFiscalRegErrorNotifier
    {
    }
}
