using System;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    public interface IFiscalRegErrorNotifier : IDisposable
    {
    }
}
