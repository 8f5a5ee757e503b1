using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FiscalReg
{
    public interface IFiscalRegScreen : ICheckableFindableItemScreen<IFiscalReg, CoreCs.BaseTypes.CFiscalReg>
    {
    }
}
