using System;
using System.ComponentModel.Composition;
using Catel;
using CoreCli.Log;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FiscalReg
{
    public interface IFiscalRegScreen : ICheckableFindableItemScreen<IFiscalReg, CoreCs.BaseTypes.CFiscalReg>
    {
    }
}
