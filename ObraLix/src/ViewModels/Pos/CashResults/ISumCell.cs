using System;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public interface ISumCell : System.IDisposable
    {
    }
}
